/*
 * Typed reference to a concave mesh node with the "CONCAVEMESHNODE" tag; its no-argument and Guid
 * constructors reach SdcMeshNodeRef's (type, Guid) constructor, which passes this tag on instead
 * of "MESHNODE".
 */
using System;

namespace lanrefen.cg.v1_0_0
{

  public class SdcConcaveMeshNodeRef : SdcMeshNodeRef
  {
    public SdcConcaveMeshNodeRef(SdcConcaveMeshNodeRef source) : base(source) { }
    public SdcConcaveMeshNodeRef(string source) : base(source) { }
    public SdcConcaveMeshNodeRef() : base("CONCAVEMESHNODE", Guid.NewGuid()) { }
    
    /// <summary>
    /// One overload per ancestor ref type, from mesh node down to plain node, so a more general ref
    /// can be narrowed to this type.
    /// </summary>
    public SdcConcaveMeshNodeRef(lanrefen.cg.v1_0_0.SdcMeshNodeRef source) : base(source) { }
    public SdcConcaveMeshNodeRef(lanrefen.cg.v1_0_0.SdcVolumeNodeRef source) : base(source) { }
    public SdcConcaveMeshNodeRef(lanrefen.cg.v1_0_0.SdcTransformNodeRef source) : base(source) { }
    public SdcConcaveMeshNodeRef(lanrefen.cg.v1_0_0.SdcNodeRef source) : base(source) { }
    
    public SdcConcaveMeshNodeRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcConcaveMeshNodeRef(Guid source) : base("CONCAVEMESHNODE", source) { }
    public new static SdcConcaveMeshNodeRef Empty = new SdcConcaveMeshNodeRef(Guid.Empty);
  }
}
