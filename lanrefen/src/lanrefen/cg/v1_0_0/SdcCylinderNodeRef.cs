/*
 * Typed reference to a cylinder node, tagged "CYLINDERNODE" by the no-argument and Guid
 * constructors.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcCylinderNodeRef : SdcVolumeNodeRef
  {
    public SdcCylinderNodeRef(SdcCylinderNodeRef source) : base(source) { }
    public SdcCylinderNodeRef(string source) : base(source) { }
    public SdcCylinderNodeRef() : base("CYLINDERNODE", Guid.NewGuid()) { }
    
    /// <summary>
    /// Accept refs from the volume, transform or plain node level; a more specific argument such as
    /// an SdcCylinderNodeRef picks its own overload instead.
    /// </summary>
    public SdcCylinderNodeRef(lanrefen.cg.v1_0_0.SdcVolumeNodeRef source) : base(source) { }
    public SdcCylinderNodeRef(lanrefen.cg.v1_0_0.SdcTransformNodeRef source) : base(source) { }
    public SdcCylinderNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcCylinderNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcCylinderNodeRef(Guid source) : base("CYLINDERNODE", source) { }
    /// <summary>
    /// Guid.Empty with the CYLINDERNODE tag, hiding the base Empty.
    /// </summary>
    public new static SdcCylinderNodeRef Empty = new SdcCylinderNodeRef(Guid.Empty);
  }
}
