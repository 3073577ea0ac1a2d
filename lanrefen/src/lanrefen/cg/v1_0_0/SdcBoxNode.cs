/*
 * Box volume node: inherited rotation and translation plus Dimensions, with its own ref written as
 * "_id" and returned by Ref.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public class SdcBoxNode : SdcVolumeNode, IRefable
  {
    [JsonIgnore]
    public virtual lanrefen.generated.SdcRef Ref
    {
      get => this.SdcBoxNodeRef;
    }
    [JsonProperty("_id")]
    public new SdcBoxNodeRef SdcBoxNodeRef { get; set; } = new SdcBoxNodeRef();
    [JsonProperty("dimensions")]
    public lanrefen.mt.v1_0_0.SdcVector3 Dimensions = new lanrefen.mt.v1_0_0.SdcVector3();

    public SdcBoxNode() : base()
    {
    }

    /// <summary>
    /// Dimensions is cloned, not shared; the _id stays the fresh ref from the initializer, so a
    /// copy gets its own ref rather than the source's.
    /// </summary>
    public SdcBoxNode(SdcBoxNode source) : base(source)
    {
      Dimensions = (lanrefen.mt.v1_0_0.SdcVector3)source.Dimensions.Clone();
    }

    public override object Clone() => new SdcBoxNode(this);

    protected override string SdcJsonType => "lanrefen.cg:BoxNode-1.0.0";
  }
}
