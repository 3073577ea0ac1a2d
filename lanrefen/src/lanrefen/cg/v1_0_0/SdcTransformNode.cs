/*
 * Abstract base for nodes placed by a rotation quaternion and a translation vector; every volume
 * and connector node inherits both.
 */
using lanrefen.mt.v1_0_0;
using Newtonsoft.Json;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public abstract class SdcTransformNode : SdcNode
  {
    [JsonProperty("rotation")]
    public SdcQuaternion Rotation = new SdcQuaternion();
    [JsonProperty("translation")]
    public SdcVector3 Translation = new SdcVector3();

    public SdcTransformNode() : base()
    {
    }

    public SdcTransformNode(SdcTransformNode source) : base(source)
    {
      // Both are cloned so the copy can be moved without moving the source.
      Rotation = (SdcQuaternion)source.Rotation.Clone();
      Translation = (SdcVector3)source.Translation.Clone();
    }

    protected override string SdcJsonType => "lanrefen.cg:TransformNode-1.0.0";
  }
}
