/*
 * Torus surface record with public fields bound to JSON keys; Clone returns a new SdcTorus from
 * the copy constructor, which clones the vectors and copies every scalar.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  using mt = lanrefen.mt.v1_0_0;
  [JsonObject]
  public class SdcTorus : SdcSurface
  {
    [JsonProperty("center")]         public mt.SdcVector3 Center = new mt.SdcVector3();
    [JsonProperty("normal")]         public mt.SdcVector3 Normal = new mt.SdcVector3();
    /// <summary>
    /// Both sizes are diameters defaulting to 0; no ordering between them is checked here.
    /// </summary>
    [JsonProperty("majorDiameter")]  public double MajorDiameter = 0;
    [JsonProperty("minorDiameter")]  public double MinorDiameter = 0;
    [JsonProperty("startAngle")]     public double StartAngle = 0;
    [JsonProperty("endAngle")]       public double EndAngle = 0;
    [JsonProperty("internal")]       public bool? Internal = null;
    [JsonProperty("angleVector")]    public mt.SdcVector3 AngleVector = null;

    public SdcTorus() : base() { }
    public SdcTorus(SdcTorus source) : base(source)
    {
      // Center and Normal are cloned without a null check, so a null one throws
      // NullReferenceException.
      Center = (mt.SdcVector3)source.Center.Clone();
      Normal = (mt.SdcVector3)source.Normal.Clone();
      MajorDiameter = source.MajorDiameter;
      MinorDiameter = source.MinorDiameter;
      StartAngle = source.StartAngle;
      EndAngle = source.EndAngle;
      Internal = source.Internal;
      AngleVector = source.AngleVector != null ? (mt.SdcVector3)source.AngleVector.Clone() : null;
    }
    
    public override object Clone() => new SdcTorus(this);

    protected override string SdcJsonType { get => "lanrefen.mg:Torus-1.0.0"; }
  }
}
