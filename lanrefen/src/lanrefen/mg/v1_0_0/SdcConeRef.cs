/*
 * Typed reference handle for cones; all constructors delegate to the surface reference base, and
 * only the parameterless and Guid forms fix the "CONE" tag.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcConeRef : SdcSurfaceRef
  {
    public SdcConeRef(SdcConeRef source) : base(source) { }
    public SdcConeRef(string source) : base(source) { }
    public SdcConeRef() : base("CONE", Guid.NewGuid()) { }
    public SdcConeRef(SdcSurfaceRef source) : base(source) { }
    public SdcConeRef(SdcGeometryRef source) : base(source) { }
    public SdcConeRef(generated.SdcRef source) : base(source) { }
    public SdcConeRef(Guid source) : base("CONE", source) { }
 
    /// <summary>
    /// Shared placeholder pairing the "CONE" tag with Guid.Empty.
    /// </summary>
    public static SdcConeRef Empty = new SdcConeRef(System.Guid.Empty);
   }
}
