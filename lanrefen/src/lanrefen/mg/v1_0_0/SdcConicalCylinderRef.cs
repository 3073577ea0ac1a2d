/*
 * Typed reference handle for conical cylinders, a surface reference subtype; the copy, string and
 * base-reference constructors pass through unchanged, while the parameterless and Guid
 * constructors set the "CONICALCYLINDER" tag.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcConicalCylinderRef : SdcSurfaceRef
  {
    public SdcConicalCylinderRef(SdcConicalCylinderRef source) : base(source) { }
    public SdcConicalCylinderRef(string source) : base(source) { }
    /// <summary>
    /// Draws a fresh Guid on each call.
    /// </summary>
    public SdcConicalCylinderRef() : base("CONICALCYLINDER", Guid.NewGuid()) { }
    public SdcConicalCylinderRef(SdcSurfaceRef source) : base(source) { }
    public SdcConicalCylinderRef(SdcGeometryRef source) : base(source) { }
    public SdcConicalCylinderRef(generated.SdcRef source) : base(source) { }
    public SdcConicalCylinderRef(Guid source) : base("CONICALCYLINDER", source) { }
 
    public static SdcConicalCylinderRef Empty = new SdcConicalCylinderRef(System.Guid.Empty);
   }
}
