/*
 * Serializable cylinder surface record whose public fields bind to JSON keys through Newtonsoft
 * attributes. Clone builds a new SdcCylinder through the copy constructor, which clones each
 * vector and copies each scalar.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  using mt = lanrefen.mt.v1_0_0;
  [JsonObject]
  public class SdcCylinder : SdcSurface
  {
    [JsonProperty("start")]       public mt.SdcVector3 Start = new mt.SdcVector3();
    [JsonProperty("normal")]      public mt.SdcVector3 Normal = new mt.SdcVector3();
    [JsonProperty("diameter")]    public double Diameter = 0;
    [JsonProperty("length")]      public double Length = 0;
    [JsonProperty("startAngle")]  public double StartAngle = 0;
    [JsonProperty("endAngle")]    public double EndAngle = 0;
    [JsonProperty("internal")]    public bool? Internal = null;
    /// <summary>
    /// Defaults to null, unlike Start and Normal, so a default-constructed cylinder has no angle
    /// vector until one is assigned.
    /// </summary>
    [JsonProperty("angleVector")] public mt.SdcVector3 AngleVector = null;

    public SdcCylinder() : base() { }
    public SdcCylinder(SdcCylinder source) : base(source)
    {
      Start = (mt.SdcVector3)source.Start.Clone();
      Normal = (mt.SdcVector3)source.Normal.Clone();
      Diameter = source.Diameter;
      Length = source.Length;
      StartAngle = source.StartAngle;
      EndAngle = source.EndAngle;
      Internal = source.Internal;
      // Null is carried over as null rather than cloned.
      AngleVector = source.AngleVector != null ? (mt.SdcVector3)source.AngleVector.Clone() : null;
    }
    
    public override object Clone() => new SdcCylinder(this);

    protected override string SdcJsonType { get => "lanrefen.mg:Cylinder-1.0.0"; }
  }
}
