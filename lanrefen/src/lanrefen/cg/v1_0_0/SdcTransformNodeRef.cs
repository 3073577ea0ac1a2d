/*
 * Reference for transform nodes, tagged "TRANSFORMNODE" by default, with a (type, Guid)
 * constructor that volume and connector refs use to pass their own tag down to SdcNodeRef.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcTransformNodeRef : SdcNodeRef
  {
    public SdcTransformNodeRef(SdcTransformNodeRef source) : base(source) { }
    public SdcTransformNodeRef(string source) : base(source) { }
    public SdcTransformNodeRef() : base("TRANSFORMNODE", Guid.NewGuid()) { }
    
    public SdcTransformNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcTransformNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcTransformNodeRef(string type, Guid source) : base(type, source) { }
    /// <summary>
    /// Explicit tag, since no Guid-only constructor exists.
    /// </summary>
    public new static SdcTransformNodeRef Empty = new SdcTransformNodeRef("TRANSFORMNODE", Guid.Empty);
  }
}
