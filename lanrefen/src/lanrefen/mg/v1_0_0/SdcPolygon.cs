/*
 * Polygon geometry record under the geometry base with public fields bound to JSON keys; its copy
 * constructor, used by Clone, clones the vectors and copies the scalar fields.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  using mt = lanrefen.mt.v1_0_0;
  [JsonObject]
  public class SdcPolygon : SdcGeometry
  {
    [JsonProperty("center")]        public mt.SdcVector3 Center = new mt.SdcVector3();
    [JsonProperty("normal")]        public mt.SdcVector3 Normal = new mt.SdcVector3();
    [JsonProperty("diameter")]      public double Diameter = 0;
    /// <summary>
    /// Integer count with default 0; no range is enforced here, so a default polygon reports zero
    /// sides.
    /// </summary>
    [JsonProperty("numberOfSides")] public int NumberOfSides = 0;
    [JsonProperty("internal")]      public bool? Internal = null;
    [JsonProperty("angleVector")]   public mt.SdcVector3 AngleVector = null;

    public SdcPolygon() : base() { }
    public SdcPolygon(SdcPolygon source) : base(source)
    {
      Center = (mt.SdcVector3)source.Center.Clone();
      Normal = (mt.SdcVector3)source.Normal.Clone();
      Diameter = source.Diameter;
      NumberOfSides = source.NumberOfSides;
      Internal = source.Internal;
      // A null AngleVector stays null in the copy.
      AngleVector = source.AngleVector != null ? (mt.SdcVector3)source.AngleVector.Clone() : null;
    }
    
    public override object Clone() => new SdcPolygon(this);

    protected override string SdcJsonType { get => "lanrefen.mg:Polygon-1.0.0"; }
  }
}
