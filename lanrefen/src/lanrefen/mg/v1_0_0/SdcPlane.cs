/*
 * Plane surface record defined by a point and a normal, both bound to JSON keys; Clone delegates
 * to the copy constructor, which clones both vectors.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  using mt = lanrefen.mt.v1_0_0;
  [JsonObject]
  public class SdcPlane : SdcSurface
  {
    [JsonProperty("point")]   public mt.SdcVector3 Point = new mt.SdcVector3();
    [JsonProperty("normal")]  public mt.SdcVector3 Normal = new mt.SdcVector3();

    public SdcPlane() : base() { }
    public SdcPlane(SdcPlane source) : base(source)
    {
      // A null vector on the source throws here.
      Point = (mt.SdcVector3)source.Point.Clone();
      Normal = (mt.SdcVector3)source.Normal.Clone();
    }
    
    public override object Clone() => new SdcPlane(this);

    protected override string SdcJsonType { get => "lanrefen.mg:Plane-1.0.0"; }
  }
}
