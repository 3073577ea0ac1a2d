/*
 * Ellipse curve record with public fields serialized under the JSON keys in their attributes. Its
 * copy constructor feeds Clone, which the geometry base declares abstract, so copying keeps the
 * concrete subclass.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  using mt = lanrefen.mt.v1_0_0;
  [JsonObject]
  public class SdcEllipse : SdcCurve
  {
    [JsonProperty("center")]         public mt.SdcVector3 Center = new mt.SdcVector3();
    [JsonProperty("normal")]         public mt.SdcVector3 Normal = new mt.SdcVector3();
    /// <summary>
    /// Both sizes are stored as diameters with default 0; nothing here checks that the major value
    /// is at least the minor.
    /// </summary>
    [JsonProperty("majorDiameter")]  public double MajorDiameter = 0;
    [JsonProperty("minorDiameter")]  public double MinorDiameter = 0;
    [JsonProperty("startAngle")]     public double StartAngle = 0;
    [JsonProperty("endAngle")]       public double EndAngle = 0;
    [JsonProperty("internal")]       public bool? Internal = null;
    [JsonProperty("angleVector")]    public mt.SdcVector3 AngleVector = null;

    public SdcEllipse() : base() { }
    public SdcEllipse(SdcEllipse source) : base(source)
    {
      // Center and Normal are dereferenced unconditionally, so null ones throw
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
    
    public override object Clone() => new SdcEllipse(this);

    protected override string SdcJsonType { get => "lanrefen.mg:Ellipse-1.0.0"; }
  }
}
