/*
 * Notch geometry record deriving straight from the geometry base rather than from curve or
 * surface, with public fields bound to JSON keys and a copy constructor backing Clone.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  using mt = lanrefen.mt.v1_0_0;
  [JsonObject]
  public class SdcNotch : SdcGeometry
  {
    [JsonProperty("center")]      public mt.SdcVector3 Center = new mt.SdcVector3();
    [JsonProperty("normal")]      public mt.SdcVector3 Normal = new mt.SdcVector3();
    [JsonProperty("length")]      public double Length = 0;
    [JsonProperty("width")]       public double Width = 0;
    /// <summary>
    /// Null leaves the flag unset rather than false.
    /// </summary>
    [JsonProperty("internal")]    public bool? Internal = null;
    [JsonProperty("angleVector")] public mt.SdcVector3 AngleVector = null;

    public SdcNotch() : base() { }
    public SdcNotch(SdcNotch source) : base(source)
    {
      Center = (mt.SdcVector3)source.Center.Clone();
      Normal = (mt.SdcVector3)source.Normal.Clone();
      Length = source.Length;
      Width = source.Width;
      Internal = source.Internal;
      // Guarded because AngleVector defaults to null, while Center and Normal start as new
      // vectors.
      AngleVector = source.AngleVector != null ? (mt.SdcVector3)source.AngleVector.Clone() : null;
    }
    
    public override object Clone() => new SdcNotch(this);

    protected override string SdcJsonType { get => "lanrefen.mg:Notch-1.0.0"; }
  }
}
