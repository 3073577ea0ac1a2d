/*
 * Typed reference handle for slots directly under the geometry reference; the parameterless and
 * Guid constructors set the "SLOT" tag, the rest forward to the base.
 */
using System;
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  public class SdcSlotRef : SdcGeometryRef
  {
    public SdcSlotRef(SdcSlotRef source) : base(source) { }
    public SdcSlotRef(string source) : base(source) { }
    public SdcSlotRef() : base("SLOT", Guid.NewGuid()) { }
    public SdcSlotRef(SdcGeometryRef source) : base(source) { }
    public SdcSlotRef(generated.SdcRef source) : base(source) { }
    public SdcSlotRef(Guid source) : base("SLOT", source) { }
 
    public static SdcSlotRef Empty = new SdcSlotRef(System.Guid.Empty);
   }
}
