/*
 * Sphere surface record with public fields bound to JSON keys; the copy constructor behind Clone
 * clones the vectors and copies the scalars, keeping the SdcSphere type.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  using mt = lanrefen.mt.v1_0_0;
  [JsonObject]
  public class SdcSphere : SdcSurface
  {
    [JsonProperty("center")]      public mt.SdcVector3 Center = new mt.SdcVector3();
    [JsonProperty("normal")]      public mt.SdcVector3 Normal = new mt.SdcVector3();
    [JsonProperty("diameter")]    public double Diameter = 0;
    /// <summary>
    /// Angles default to 0 and carry no unit or range check in this class.
    /// </summary>
    [JsonProperty("startAngle")]  public double StartAngle = 0;
    [JsonProperty("endAngle")]    public double EndAngle = 0;
    [JsonProperty("internal")]    public bool? Internal = null;
    [JsonProperty("angleVector")] public mt.SdcVector3 AngleVector = null;

    public SdcSphere() : base() { }
    public SdcSphere(SdcSphere source) : base(source)
    {
      Center = (mt.SdcVector3)source.Center.Clone();
      Normal = (mt.SdcVector3)source.Normal.Clone();
      Diameter = source.Diameter;
      StartAngle = source.StartAngle;
      EndAngle = source.EndAngle;
      Internal = source.Internal;
      // Guarded because AngleVector defaults to null, unlike Center and Normal.
      AngleVector = source.AngleVector != null ? (mt.SdcVector3)source.AngleVector.Clone() : null;
    }
    
    public override object Clone() => new SdcSphere(this);

    protected override string SdcJsonType { get => "lanrefen.mg:Sphere-1.0.0"; }
  }
}
