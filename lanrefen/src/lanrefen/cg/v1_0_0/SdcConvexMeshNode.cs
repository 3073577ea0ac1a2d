/*
 * Convex mesh node: inherits its polygon list from SdcMeshNode and adds only its own "_id" ref and
 * type tag.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public class SdcConvexMeshNode : SdcMeshNode, IRefable
  {
    [JsonIgnore]
    public virtual lanrefen.generated.SdcRef Ref
    {
      get => this.SdcConvexMeshNodeRef;
    }
    [JsonProperty("_id")]
    public new SdcConvexMeshNodeRef SdcConvexMeshNodeRef { get; set; } = new SdcConvexMeshNodeRef();

    public SdcConvexMeshNode() : base()
    {
    }

    public SdcConvexMeshNode(SdcConvexMeshNode source) : base(source)
    {
    }

    /// <summary>
    /// Goes through the copy constructor, so the clone gets a new list of the same polygons and a
    /// fresh ref.
    /// </summary>
    public override object Clone() => new SdcConvexMeshNode(this);

    protected override string SdcJsonType => "lanrefen.cg:ConvexMeshNode-1.0.0";
  }
}
