/*
 * Typed reference handle for polygons directly under the geometry reference; the parameterless and
 * Guid constructors set the "POLYGON" tag.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcPolygonRef : SdcGeometryRef
  {
    public SdcPolygonRef(SdcPolygonRef source) : base(source) { }
    public SdcPolygonRef(string source) : base(source) { }
    /// <summary>
    /// Each call generates a new Guid.
    /// </summary>
    public SdcPolygonRef() : base("POLYGON", Guid.NewGuid()) { }
    public SdcPolygonRef(SdcGeometryRef source) : base(source) { }
    public SdcPolygonRef(generated.SdcRef source) : base(source) { }
    public SdcPolygonRef(Guid source) : base("POLYGON", source) { }
 
    public static SdcPolygonRef Empty = new SdcPolygonRef(System.Guid.Empty);
   }
}
