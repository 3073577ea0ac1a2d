/*
 * Cone volume node: top radius, bottom radius and height, all starting at 0, on top of the
 * inherited transform, with its own ref written as "_id".
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public class SdcConeNode : SdcVolumeNode, IRefable
  {
    [JsonIgnore]
    public virtual lanrefen.generated.SdcRef Ref
    {
      get => this.SdcConeNodeRef;
    }
    [JsonProperty("_id")]
    public new SdcConeNodeRef SdcConeNodeRef { get; set; } = new SdcConeNodeRef();
    [JsonProperty("topRadius")]
    public double TopRadius = 0;
    [JsonProperty("bottomRadius")]
    public double BottomRadius = 0;
    [JsonProperty("height")]
    public double Height = 0;

    public SdcConeNode() : base()
    {
    }

    /// <summary>
    /// Copies the three doubles after the base copies rotation and translation; the _id stays the
    /// fresh ref from the initializer.
    /// </summary>
    public SdcConeNode(SdcConeNode source) : base(source)
    {
      TopRadius = source.TopRadius;
      BottomRadius = source.BottomRadius;
      Height = source.Height;
    }

    public override object Clone() => new SdcConeNode(this);

    protected override string SdcJsonType => "lanrefen.cg:ConeNode-1.0.0";
  }
}
