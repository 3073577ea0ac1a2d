/*
 * Geometry record for a conical cylinder surface, whose public fields map through Newtonsoft
 * attributes to camelCase JSON keys. The copy constructor duplicates every field so that Clone,
 * which the geometry base requires, yields a new instance of the same subclass.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  using mt = lanrefen.mt.v1_0_0;
  [JsonObject]
  public class SdcConicalCylinder : SdcSurface
  {
    [JsonProperty("start")]       public mt.SdcVector3 Start = new mt.SdcVector3();
    [JsonProperty("normal")]      public mt.SdcVector3 Normal = new mt.SdcVector3();
    [JsonProperty("startDiameter")] public double StartDiameter = 0;
    [JsonProperty("endDiameter")] public double EndDiameter = 0;
    [JsonProperty("length")]      public double Length = 0;
    [JsonProperty("startAngle")]  public double StartAngle = 0;
    [JsonProperty("endAngle")]    public double EndAngle = 0;
    /// <summary>
    /// Nullable so an unset value stays distinct from false.
    /// </summary>
    [JsonProperty("internal")]    public bool? Internal = null;
    [JsonProperty("angleVector")] public mt.SdcVector3 AngleVector = null;

    public SdcConicalCylinder() : base() { }
    public SdcConicalCylinder(SdcConicalCylinder source) : base(source)
    {
      // Start and Normal are cloned without a null check, so a source whose vector was set to null
      // throws NullReferenceException here; only AngleVector is guarded.
      Start = (mt.SdcVector3)source.Start.Clone();
      Normal = (mt.SdcVector3)source.Normal.Clone();
      StartDiameter = source.StartDiameter;
      EndDiameter = source.EndDiameter;
      Length = source.Length;
      StartAngle = source.StartAngle;
      EndAngle = source.EndAngle;
      Internal = source.Internal;
      AngleVector = source.AngleVector != null ? (mt.SdcVector3)source.AngleVector.Clone() : null;
    }
    
    public override object Clone() => new SdcConicalCylinder(this);

    protected override string SdcJsonType { get => "lanrefen.mg:ConicalCylinder-1.0.0"; }
  }
}
