/*
 * Reference handle for surfaces, between the geometry reference and the cone, cylinder, conical
 * cylinder, plane, sphere and torus references.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcSurfaceRef : SdcGeometryRef
  {
    public SdcSurfaceRef(SdcSurfaceRef source) : base(source) { }
    public SdcSurfaceRef(string source) : base(source) { }
    public SdcSurfaceRef() : base("SURFACE", Guid.NewGuid()) { }
    public SdcSurfaceRef(SdcGeometryRef source) : base(source) { }
    public SdcSurfaceRef(generated.SdcRef source) : base(source) { }

    /// <summary>
    /// Lets subclasses pass their own tag with the Guid.
    /// </summary>
    public SdcSurfaceRef(string type, Guid source) : base(type, source) { }
 
    public static SdcSurfaceRef Empty = new SdcSurfaceRef("SURFACE", System.Guid.Empty);
   }
}
