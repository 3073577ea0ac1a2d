/*
 * Abstract layer between transform nodes and the shape nodes; it adds no data, only its own type
 * tag and pass-through constructors.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public abstract class SdcVolumeNode : SdcTransformNode
  {

    public SdcVolumeNode() : base()
    {
    }

    public SdcVolumeNode(SdcVolumeNode source) : base(source)
    {
    }

    protected override string SdcJsonType => "lanrefen.cg:VolumeNode-1.0.0";
  }
}
