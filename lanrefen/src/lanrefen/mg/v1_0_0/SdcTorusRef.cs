/*
 * Typed reference handle for tori under the surface reference; the parameterless and Guid
 * constructors set the "TORUS" tag, other forms defer to the base.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcTorusRef : SdcSurfaceRef
  {
    public SdcTorusRef(SdcTorusRef source) : base(source) { }
    public SdcTorusRef(string source) : base(source) { }
    public SdcTorusRef() : base("TORUS", Guid.NewGuid()) { }
    public SdcTorusRef(SdcSurfaceRef source) : base(source) { }
    public SdcTorusRef(SdcGeometryRef source) : base(source) { }
    public SdcTorusRef(generated.SdcRef source) : base(source) { }
    public SdcTorusRef(Guid source) : base("TORUS", source) { }
 
    /// <summary>
    /// Shared "TORUS" placeholder with Guid.Empty.
    /// </summary>
    public static SdcTorusRef Empty = new SdcTorusRef(System.Guid.Empty);
   }
}
