/*
 * Typed reference handle for ellipses under the curve reference; only the parameterless and Guid
 * constructors choose the "ELLIPSE" tag.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcEllipseRef : SdcCurveRef
  {
    public SdcEllipseRef(SdcEllipseRef source) : base(source) { }
    public SdcEllipseRef(string source) : base(source) { }
    public SdcEllipseRef() : base("ELLIPSE", Guid.NewGuid()) { }
    /// <summary>
    /// Accepts any curve reference; no check here that it names an ellipse.
    /// </summary>
    public SdcEllipseRef(SdcCurveRef source) : base(source) { }
    public SdcEllipseRef(SdcGeometryRef source) : base(source) { }
    public SdcEllipseRef(generated.SdcRef source) : base(source) { }
    public SdcEllipseRef(Guid source) : base("ELLIPSE", source) { }
 
    public static SdcEllipseRef Empty = new SdcEllipseRef(System.Guid.Empty);
   }
}
