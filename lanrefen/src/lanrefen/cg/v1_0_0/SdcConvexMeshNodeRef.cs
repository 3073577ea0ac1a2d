/*
 * Typed reference to a convex mesh node with the "CONVEXMESHNODE" tag, passed through
 * SdcMeshNodeRef's (type, Guid) constructor so the tag is not replaced by "MESHNODE".
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcConvexMeshNodeRef : SdcMeshNodeRef
  {
    public SdcConvexMeshNodeRef(SdcConvexMeshNodeRef source) : base(source) { }
    public SdcConvexMeshNodeRef(string source) : base(source) { }
    public SdcConvexMeshNodeRef() : base("CONVEXMESHNODE", Guid.NewGuid()) { }
    
    /// <summary>
    /// Overloads for each ancestor ref type, mesh, volume, transform and plain node, let a ref at
    /// any of those levels become a convex mesh ref.
    /// </summary>
    public SdcConvexMeshNodeRef(lanrefen.cg.v1_0_0.SdcMeshNodeRef source) : base(source) { }
    public SdcConvexMeshNodeRef(lanrefen.cg.v1_0_0.SdcVolumeNodeRef source) : base(source) { }
    public SdcConvexMeshNodeRef(lanrefen.cg.v1_0_0.SdcTransformNodeRef source) : base(source) { }
    public SdcConvexMeshNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcConvexMeshNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcConvexMeshNodeRef(Guid source) : base("CONVEXMESHNODE", source) { }
    public new static SdcConvexMeshNodeRef Empty = new SdcConvexMeshNodeRef(Guid.Empty);
  }
}
