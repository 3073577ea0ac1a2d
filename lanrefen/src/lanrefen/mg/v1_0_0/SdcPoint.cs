/*
 * Point record placed under the curve base, holding a position and a normal bound to JSON keys;
 * Clone builds a new SdcPoint via the copy constructor.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  using mt = lanrefen.mt.v1_0_0;
  [JsonObject]
  public class SdcPoint : SdcCurve
  {
    [JsonProperty("point")]   public mt.SdcVector3 Point = new mt.SdcVector3();
    [JsonProperty("normal")]  public mt.SdcVector3 Normal = new mt.SdcVector3();

    public SdcPoint() : base() { }
    public SdcPoint(SdcPoint source) : base(source)
    {
      // Clones both vectors instead of sharing them.
      Point = (mt.SdcVector3)source.Point.Clone();
      Normal = (mt.SdcVector3)source.Normal.Clone();
    }
    
    public override object Clone() => new SdcPoint(this);

    protected override string SdcJsonType { get => "lanrefen.mg:Point-1.0.0"; }
  }
}
