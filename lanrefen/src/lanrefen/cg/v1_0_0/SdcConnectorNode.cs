/*
 * Connector node: a transform node that lists child nodes by ref rather than holding them, with
 * its own ref written as "_id".
 */
using lanrefen.generated;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public class SdcConnectorNode : SdcTransformNode, IRefable
  {
    [JsonIgnore]
    public virtual lanrefen.generated.SdcRef Ref
    {
      get => this.SdcConnectorNodeRef;
    }
    [JsonProperty("_id")]
    public new SdcConnectorNodeRef SdcConnectorNodeRef { get; set; } = new SdcConnectorNodeRef();
    [JsonProperty("children")]
    public readonly List<lanrefen.cg.v1_0_0.SdcNodeRef> Children = new List<lanrefen.cg.v1_0_0.SdcNodeRef>();

    public SdcConnectorNode() : base()
    {
    }

    public SdcConnectorNode(SdcConnectorNode source) : base(source)
    {
      // ToList gives the copy its own list, so adding or removing children on one node does not
      // affect the other; the refs inside are not cloned.
      Children = source.Children.ToList();
    }

    public override object Clone() => new SdcConnectorNode(this);

    protected override string SdcJsonType => "lanrefen.cg:ConnectorNode-1.0.0";
  }
}
