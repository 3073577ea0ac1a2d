/*
 * Typed reference handle for cylinders; the parameterless and Guid constructors set the "CYLINDER"
 * tag, and the other forms defer to the surface reference base.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcCylinderRef : SdcSurfaceRef
  {
    public SdcCylinderRef(SdcCylinderRef source) : base(source) { }
    public SdcCylinderRef(string source) : base(source) { }
    public SdcCylinderRef() : base("CYLINDER", Guid.NewGuid()) { }
    public SdcCylinderRef(SdcSurfaceRef source) : base(source) { }
    public SdcCylinderRef(SdcGeometryRef source) : base(source) { }
    public SdcCylinderRef(generated.SdcRef source) : base(source) { }
    public SdcCylinderRef(Guid source) : base("CYLINDER", source) { }
 
    /// <summary>
    /// Shared instance holding the "CYLINDER" tag and Guid.Empty.
    /// </summary>
    public static SdcCylinderRef Empty = new SdcCylinderRef(System.Guid.Empty);
   }
}
