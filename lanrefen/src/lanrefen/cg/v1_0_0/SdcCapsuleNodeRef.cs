/*
 * Typed reference to a capsule node with the "CAPSULENODE" tag; the no-argument and Guid
 * constructors supply that tag through SdcVolumeNodeRef's (type, Guid) constructor.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcCapsuleNodeRef : SdcVolumeNodeRef
  {
    public SdcCapsuleNodeRef(SdcCapsuleNodeRef source) : base(source) { }
    public SdcCapsuleNodeRef(string source) : base(source) { }
    public SdcCapsuleNodeRef() : base("CAPSULENODE", Guid.NewGuid()) { }
    
    /// <summary>
    /// Let a ref held at volume, transform or plain node level be turned into a capsule ref.
    /// </summary>
    public SdcCapsuleNodeRef(lanrefen.cg.v1_0_0.SdcVolumeNodeRef source) : base(source) { }
    public SdcCapsuleNodeRef(lanrefen.cg.v1_0_0.SdcTransformNodeRef source) : base(source) { }
    public SdcCapsuleNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcCapsuleNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcCapsuleNodeRef(Guid source) : base("CAPSULENODE", source) { }
    public new static SdcCapsuleNodeRef Empty = new SdcCapsuleNodeRef(Guid.Empty);
  }
}
