/*
 * Line curve record holding three vectors bound to JSON keys; Clone returns a new SdcLine built by
 * the copy constructor.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  using mt = lanrefen.mt.v1_0_0;
  [JsonObject]
  public class SdcLine : SdcCurve
  {
    [JsonProperty("start")]   public mt.SdcVector3 Start = new mt.SdcVector3();
    [JsonProperty("end")]     public mt.SdcVector3 End = new mt.SdcVector3();
    [JsonProperty("normal")]  public mt.SdcVector3 Normal = new mt.SdcVector3();

    public SdcLine() : base() { }
    public SdcLine(SdcLine source) : base(source)
    {
      // Each vector is cloned rather than shared, and a null one throws NullReferenceException.
      Start = (mt.SdcVector3)source.Start.Clone();
      End = (mt.SdcVector3)source.End.Clone();
      Normal = (mt.SdcVector3)source.Normal.Clone();
    }
    
    public override object Clone() => new SdcLine(this);

    protected override string SdcJsonType { get => "lanrefen.mg:Line-1.0.0"; }
  }
}
