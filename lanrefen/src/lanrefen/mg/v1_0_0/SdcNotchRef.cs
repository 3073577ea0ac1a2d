/*
 * Typed reference handle for notches directly under the geometry reference; the parameterless and
 * Guid constructors set the "NOTCH" tag.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcNotchRef : SdcGeometryRef
  {
    public SdcNotchRef(SdcNotchRef source) : base(source) { }
    public SdcNotchRef(string source) : base(source) { }
    public SdcNotchRef() : base("NOTCH", Guid.NewGuid()) { }
    public SdcNotchRef(SdcGeometryRef source) : base(source) { }
    public SdcNotchRef(generated.SdcRef source) : base(source) { }
    public SdcNotchRef(Guid source) : base("NOTCH", source) { }
 
    /// <summary>
    /// Shared placeholder: "NOTCH" tag with Guid.Empty.
    /// </summary>
    public static SdcNotchRef Empty = new SdcNotchRef(System.Guid.Empty);
   }
}
