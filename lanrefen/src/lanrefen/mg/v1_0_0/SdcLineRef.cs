/*
 * Typed reference handle for lines under the curve reference; the parameterless and Guid
 * constructors set the "LINE" tag, other forms defer to the base.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcLineRef : SdcCurveRef
  {
    public SdcLineRef(SdcLineRef source) : base(source) { }
    public SdcLineRef(string source) : base(source) { }
    /// <summary>
    /// Generates a new Guid on each call.
    /// </summary>
    public SdcLineRef() : base("LINE", Guid.NewGuid()) { }
    public SdcLineRef(SdcCurveRef source) : base(source) { }
    public SdcLineRef(SdcGeometryRef source) : base(source) { }
    public SdcLineRef(generated.SdcRef source) : base(source) { }
    public SdcLineRef(Guid source) : base("LINE", source) { }
 
    public static SdcLineRef Empty = new SdcLineRef(System.Guid.Empty);
   }
}
