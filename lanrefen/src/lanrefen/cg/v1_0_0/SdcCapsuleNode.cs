/*
 * Capsule volume node: Radius and DistanceBetweenCenters, both starting at 0, on top of the
 * inherited transform, with its own ref written as "_id" and returned by Ref.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public class SdcCapsuleNode : SdcVolumeNode, IRefable
  {
    [JsonIgnore]
    public virtual lanrefen.generated.SdcRef Ref
    {
      get => this.SdcCapsuleNodeRef;
    }
    [JsonProperty("_id")]
    public new SdcCapsuleNodeRef SdcCapsuleNodeRef { get; set; } = new SdcCapsuleNodeRef();
    [JsonProperty("radius")]
    public double Radius = 0;
    [JsonProperty("distanceBetweenCenters")]
    public double DistanceBetweenCenters = 0;

    public SdcCapsuleNode() : base()
    {
    }

    /// <summary>
    /// Copies the two doubles; the _id is not copied, so the copy keeps the fresh ref from its
    /// initializer.
    /// </summary>
    public SdcCapsuleNode(SdcCapsuleNode source) : base(source)
    {
      Radius = source.Radius;
      DistanceBetweenCenters = source.DistanceBetweenCenters;
    }

    public override object Clone() => new SdcCapsuleNode(this);

    protected override string SdcJsonType => "lanrefen.cg:CapsuleNode-1.0.0";
  }
}
