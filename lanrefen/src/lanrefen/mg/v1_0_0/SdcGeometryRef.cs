/*
 * Root reference handle for geometries over the generated reference type; the (type, Guid)
 * constructor lets derived references supply their own tag.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcGeometryRef : generated.SdcRef
  {
    public SdcGeometryRef(SdcGeometryRef source) : base(source) { }
    public SdcGeometryRef(string source) : base(source) { }
    public SdcGeometryRef() : base("GEOMETRY", Guid.NewGuid()) { }
    public SdcGeometryRef(generated.SdcRef source) : base(source) { }

    public SdcGeometryRef(string type, Guid source) : base(type, source) { }
 
    /// <summary>
    /// Shared "GEOMETRY" placeholder with Guid.Empty.
    /// </summary>
    public static SdcGeometryRef Empty = new SdcGeometryRef("GEOMETRY", System.Guid.Empty);
   }
}
