/*
 * Union volume node whose members are other volume nodes listed by ref, not held directly, with
 * its own ref written as "_id".
 */
using lanrefen.generated;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public class SdcUnionNode : SdcVolumeNode, IRefable
  {
    [JsonIgnore]
    public virtual lanrefen.generated.SdcRef Ref
    {
      get => this.SdcUnionNodeRef;
    }
    [JsonProperty("_id")]
    public new SdcUnionNodeRef SdcUnionNodeRef { get; set; } = new SdcUnionNodeRef();
    [JsonProperty("volumes")]
    public readonly List<lanrefen.cg.v1_0_0.SdcVolumeNodeRef> Volumes = new List<lanrefen.cg.v1_0_0.SdcVolumeNodeRef>();

    public SdcUnionNode() : base()
    {
    }

    public SdcUnionNode(SdcUnionNode source) : base(source)
    {
      // The copy gets its own list of the same refs, so adding or removing volumes later does not
      // touch the source.
      Volumes = source.Volumes.ToList();
    }

    public override object Clone() => new SdcUnionNode(this);

    protected override string SdcJsonType => "lanrefen.cg:UnionNode-1.0.0";
  }
}
