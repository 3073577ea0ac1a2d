/*
 * Reference for mesh nodes, tagged "MESHNODE" by default; unlike the leaf refs it exposes a (type,
 * Guid) constructor so concave and convex refs can pass their own tags through it.
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcMeshNodeRef : SdcVolumeNodeRef
  {
    public SdcMeshNodeRef(SdcMeshNodeRef source) : base(source) { }
    public SdcMeshNodeRef(string source) : base(source) { }
    public SdcMeshNodeRef() : base("MESHNODE", Guid.NewGuid()) { }
    
    public SdcMeshNodeRef(lanrefen.cg.v1_0_0.SdcVolumeNodeRef source) : base(source) { }
    public SdcMeshNodeRef(lanrefen.cg.v1_0_0.SdcTransformNodeRef source) : base(source) { }
    public SdcMeshNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcMeshNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcMeshNodeRef(string type, Guid source) : base(type, source) { }
    /// <summary>
    /// Built with an explicit tag because there is no Guid-only constructor.
    /// </summary>
    public new static SdcMeshNodeRef Empty = new SdcMeshNodeRef("MESHNODE", Guid.Empty);
  }
}
