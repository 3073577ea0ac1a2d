/*
 * Typed reference handle for planes under the surface reference; only the parameterless and Guid
 * constructors fix the "PLANE" tag, the rest forward their argument to the base.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcPlaneRef : SdcSurfaceRef
  {
    public SdcPlaneRef(SdcPlaneRef source) : base(source) { }
    public SdcPlaneRef(string source) : base(source) { }
    public SdcPlaneRef() : base("PLANE", Guid.NewGuid()) { }
    public SdcPlaneRef(SdcSurfaceRef source) : base(source) { }
    public SdcPlaneRef(SdcGeometryRef source) : base(source) { }
    public SdcPlaneRef(generated.SdcRef source) : base(source) { }
    public SdcPlaneRef(Guid source) : base("PLANE", source) { }
 
    public static SdcPlaneRef Empty = new SdcPlaneRef(System.Guid.Empty);
   }
}
