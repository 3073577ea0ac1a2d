/*
 * Typed reference to a connector node with the "CONNECTORNODE" tag; it derives from
 * SdcTransformNodeRef, not SdcVolumeNodeRef, so its conversions stop at transform and plain node
 * refs besides SdcRef.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcConnectorNodeRef : SdcTransformNodeRef
  {
    public SdcConnectorNodeRef(SdcConnectorNodeRef source) : base(source) { }
    public SdcConnectorNodeRef(string source) : base(source) { }
    public SdcConnectorNodeRef() : base("CONNECTORNODE", Guid.NewGuid()) { }
    
    public SdcConnectorNodeRef(lanrefen.cg.v1_0_0.SdcTransformNodeRef source) : base(source) { }
    public SdcConnectorNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcConnectorNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcConnectorNodeRef(Guid source) : base("CONNECTORNODE", source) { }
    /// <summary>
    /// Guid.Empty with the CONNECTORNODE tag.
    /// </summary>
    public new static SdcConnectorNodeRef Empty = new SdcConnectorNodeRef(Guid.Empty);
  }
}
