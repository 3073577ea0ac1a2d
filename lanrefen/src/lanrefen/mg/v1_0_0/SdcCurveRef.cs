/*
 * Reference handle for curves that sits between the geometry reference and the line, ellipse and
 * point references.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcCurveRef : SdcGeometryRef
  {
    public SdcCurveRef(SdcCurveRef source) : base(source) { }
    public SdcCurveRef(string source) : base(source) { }
    public SdcCurveRef() : base("CURVE", Guid.NewGuid()) { }
    public SdcCurveRef(SdcGeometryRef source) : base(source) { }
    public SdcCurveRef(generated.SdcRef source) : base(source) { }
    /// <summary>
    /// Takes the tag as a parameter so subclasses can pass their own.
    /// </summary>
    public SdcCurveRef(string type, Guid source) : base(type, source) { }
 
    public static SdcCurveRef Empty = new SdcCurveRef("CURVE", System.Guid.Empty);
   }
}
