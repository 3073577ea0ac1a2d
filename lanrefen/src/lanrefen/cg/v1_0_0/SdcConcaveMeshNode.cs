/*
 * Concave mesh node: the polygon list comes from SdcMeshNode; this class adds only its own "_id"
 * ref and type tag.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public class SdcConcaveMeshNode : SdcMeshNode, IRefable
  {
    [JsonIgnore]
    public virtual lanrefen.generated.SdcRef Ref
    {
      get => this.SdcConcaveMeshNodeRef;
    }
    [JsonProperty("_id")]
    public new SdcConcaveMeshNodeRef SdcConcaveMeshNodeRef { get; set; } = new SdcConcaveMeshNodeRef();

    public SdcConcaveMeshNode() : base()
    {
    }

    /// <summary>
    /// Nothing beyond the base copy; the _id stays the fresh ref from the initializer.
    /// </summary>
    public SdcConcaveMeshNode(SdcConcaveMeshNode source) : base(source)
    {
    }

    public override object Clone() => new SdcConcaveMeshNode(this);

    protected override string SdcJsonType => "lanrefen.cg:ConcaveMeshNode-1.0.0";
  }
}
