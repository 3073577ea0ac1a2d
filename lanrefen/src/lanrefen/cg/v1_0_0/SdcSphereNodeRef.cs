/*
 * Typed reference to a sphere node, tagged "SPHERENODE" by the no-argument and Guid constructors
 * through SdcVolumeNodeRef's (type, Guid) constructor.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcSphereNodeRef : SdcVolumeNodeRef
  {
    public SdcSphereNodeRef(SdcSphereNodeRef source) : base(source) { }
    public SdcSphereNodeRef(string source) : base(source) { }
    public SdcSphereNodeRef() : base("SPHERENODE", Guid.NewGuid()) { }
    
    /// <summary>
    /// Forward refs from the volume, transform or plain node level to the base, producing a
    /// sphere-typed ref.
    /// </summary>
    public SdcSphereNodeRef(lanrefen.cg.v1_0_0.SdcVolumeNodeRef source) : base(source) { }
    public SdcSphereNodeRef(lanrefen.cg.v1_0_0.SdcTransformNodeRef source) : base(source) { }
    public SdcSphereNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcSphereNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcSphereNodeRef(Guid source) : base("SPHERENODE", source) { }
    public new static SdcSphereNodeRef Empty = new SdcSphereNodeRef(Guid.Empty);
  }
}
