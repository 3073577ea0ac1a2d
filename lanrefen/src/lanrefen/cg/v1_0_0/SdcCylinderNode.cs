/*
 * Cylinder volume node: radius and height, both starting at 0, on top of the inherited transform,
 * with its own ref written as "_id".
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public class SdcCylinderNode : SdcVolumeNode, IRefable
  {
    [JsonIgnore]
    public virtual lanrefen.generated.SdcRef Ref
    {
      get => this.SdcCylinderNodeRef;
    }
    [JsonProperty("_id")]
    public new SdcCylinderNodeRef SdcCylinderNodeRef { get; set; } = new SdcCylinderNodeRef();
    [JsonProperty("radius")]
    public double Radius = 0;
    [JsonProperty("height")]
    public double Height = 0;

    public SdcCylinderNode() : base()
    {
    }

    /// <summary>
    /// Copies both doubles; the _id stays the fresh ref from the initializer.
    /// </summary>
    public SdcCylinderNode(SdcCylinderNode source) : base(source)
    {
      Radius = source.Radius;
      Height = source.Height;
    }

    /// <summary>
    /// Returns object, so callers cast to SdcCylinderNode.
    /// </summary>
    public override object Clone() => new SdcCylinderNode(this);

    protected override string SdcJsonType => "lanrefen.cg:CylinderNode-1.0.0";
  }
}
