/*
 * Typed reference handle for points under the curve reference; the parameterless and Guid
 * constructors set the "POINT" tag, while the others defer to the base.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcPointRef : SdcCurveRef
  {
    public SdcPointRef(SdcPointRef source) : base(source) { }
    public SdcPointRef(string source) : base(source) { }
    public SdcPointRef() : base("POINT", Guid.NewGuid()) { }
    /// <summary>
    /// Accepts any curve reference without checking its tag here.
    /// </summary>
    public SdcPointRef(SdcCurveRef source) : base(source) { }
    public SdcPointRef(SdcGeometryRef source) : base(source) { }
    public SdcPointRef(generated.SdcRef source) : base(source) { }
    public SdcPointRef(Guid source) : base("POINT", source) { }
 
    public static SdcPointRef Empty = new SdcPointRef(System.Guid.Empty);
   }
}
