/*
 * Sphere volume node: one radius, starting at 0, on top of the inherited transform, with its own
 * ref written as "_id" and returned by Ref.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public class SdcSphereNode : SdcVolumeNode, IRefable
  {
    [JsonIgnore]
    public virtual lanrefen.generated.SdcRef Ref
    {
      get => this.SdcSphereNodeRef;
    }
    [JsonProperty("_id")]
    public new SdcSphereNodeRef SdcSphereNodeRef { get; set; } = new SdcSphereNodeRef();
    [JsonProperty("radius")]
    public double Radius = 0;

    public SdcSphereNode() : base()
    {
    }

    /// <summary>
    /// Copies the radius; the _id stays the fresh ref from the initializer.
    /// </summary>
    public SdcSphereNode(SdcSphereNode source) : base(source)
    {
      Radius = source.Radius;
    }

    public override object Clone() => new SdcSphereNode(this);

    protected override string SdcJsonType => "lanrefen.cg:SphereNode-1.0.0";
  }
}
