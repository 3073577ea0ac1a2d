/*
 * Typed reference to a box node, tagged "BOXNODE"; the overloads accept refs from any level of the
 * node-ref hierarchy and forward them to the base.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcBoxNodeRef : SdcVolumeNodeRef
  {
    public SdcBoxNodeRef(SdcBoxNodeRef source) : base(source) { }
    public SdcBoxNodeRef(string source) : base(source) { }
    public SdcBoxNodeRef() : base("BOXNODE", Guid.NewGuid()) { }
    
    public SdcBoxNodeRef(lanrefen.cg.v1_0_0.SdcVolumeNodeRef source) : base(source) { }
    public SdcBoxNodeRef(lanrefen.cg.v1_0_0.SdcTransformNodeRef source) : base(source) { }
    public SdcBoxNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcBoxNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcBoxNodeRef(Guid source) : base("BOXNODE", source) { }
    /// <summary>
    /// Holds Guid.Empty with the BOXNODE tag and hides the base class's Empty.
    /// </summary>
    public new static SdcBoxNodeRef Empty = new SdcBoxNodeRef(Guid.Empty);
  }
}
