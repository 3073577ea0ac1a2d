/*
 * Root of the collision-graph node refs, tagged "NODE" by default; the (type, Guid) chain of every
 * node ref in this namespace ends here.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcNodeRef : lanrefen.generated.SdcRef
  {
    public SdcNodeRef(SdcNodeRef source) : base(source) { }
    public SdcNodeRef(string source) : base(source) { }
    public SdcNodeRef() : base("NODE", Guid.NewGuid()) { }
    
    public SdcNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcNodeRef(string type, Guid source) : base(type, source) { }
    public new static SdcNodeRef Empty = new SdcNodeRef("NODE", Guid.Empty);
  }
}
