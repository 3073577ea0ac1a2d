/*
 * Reference for volume nodes, tagged "VOLUMENODE" by default; its (type, Guid) constructor lets
 * shape and mesh refs pass their own tag down, and it is the element type of SdcUnionNode.Volumes.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcVolumeNodeRef : SdcTransformNodeRef
  {
    public SdcVolumeNodeRef(SdcVolumeNodeRef source) : base(source) { }
    public SdcVolumeNodeRef(string source) : base(source) { }
    public SdcVolumeNodeRef() : base("VOLUMENODE", Guid.NewGuid()) { }
    
    public SdcVolumeNodeRef(lanrefen.cg.v1_0_0.SdcTransformNodeRef source) : base(source) { }
    public SdcVolumeNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcVolumeNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcVolumeNodeRef(string type, Guid source) : base(type, source) { }
    /// <summary>
    /// Explicit tag, since no Guid-only constructor exists.
    /// </summary>
    public new static SdcVolumeNodeRef Empty = new SdcVolumeNodeRef("VOLUMENODE", Guid.Empty);
  }
}
