/*
 * Typed reference handle for spheres under the surface reference; the parameterless and Guid
 * constructors set the "SPHERE" tag, while the other forms pass their argument to the base.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcSphereRef : SdcSurfaceRef
  {
    public SdcSphereRef(SdcSphereRef source) : base(source) { }
    public SdcSphereRef(string source) : base(source) { }
    public SdcSphereRef() : base("SPHERE", Guid.NewGuid()) { }
    public SdcSphereRef(SdcSurfaceRef source) : base(source) { }
    public SdcSphereRef(SdcGeometryRef source) : base(source) { }
    public SdcSphereRef(generated.SdcRef source) : base(source) { }
    public SdcSphereRef(Guid source) : base("SPHERE", source) { }
 
    public static SdcSphereRef Empty = new SdcSphereRef(System.Guid.Empty);
   }
}
