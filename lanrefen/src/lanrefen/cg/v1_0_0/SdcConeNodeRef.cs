/*
 * Typed reference to a cone node, tagged "CONENODE" when built without a ref or string to copy.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcConeNodeRef : SdcVolumeNodeRef
  {
    public SdcConeNodeRef(SdcConeNodeRef source) : base(source) { }
    public SdcConeNodeRef(string source) : base(source) { }
    public SdcConeNodeRef() : base("CONENODE", Guid.NewGuid()) { }
    
    public SdcConeNodeRef(lanrefen.cg.v1_0_0.SdcVolumeNodeRef source) : base(source) { }
    public SdcConeNodeRef(lanrefen.cg.v1_0_0.SdcTransformNodeRef source) : base(source) { }
    public SdcConeNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcConeNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcConeNodeRef(Guid source) : base("CONENODE", source) { }
    /// <summary>
    /// Pairs Guid.Empty with CONENODE; "new" hides SdcVolumeNodeRef.Empty, so SdcConeNodeRef.Empty
    /// is typed as a cone ref.
    /// </summary>
    public new static SdcConeNodeRef Empty = new SdcConeNodeRef(Guid.Empty);
  }
}
