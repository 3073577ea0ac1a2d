/*
 * Typed reference to a union node, tagged "UNIONNODE" by the no-argument and Guid constructors; a
 * union ref can go into another union's Volumes because it derives from SdcVolumeNodeRef.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcUnionNodeRef : SdcVolumeNodeRef
  {
    public SdcUnionNodeRef(SdcUnionNodeRef source) : base(source) { }
    public SdcUnionNodeRef(string source) : base(source) { }
    public SdcUnionNodeRef() : base("UNIONNODE", Guid.NewGuid()) { }
    
    public SdcUnionNodeRef(lanrefen.cg.v1_0_0.SdcVolumeNodeRef source) : base(source) { }
    public SdcUnionNodeRef(lanrefen.cg.v1_0_0.SdcTransformNodeRef source) : base(source) { }
    public SdcUnionNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcUnionNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcUnionNodeRef(Guid source) : base("UNIONNODE", source) { }
    /// <summary>
    /// Guid.Empty with the UNIONNODE tag, hiding the base Empty.
    /// </summary>
    public new static SdcUnionNodeRef Empty = new SdcUnionNodeRef(Guid.Empty);
  }
}
