/*
 * Slot geometry record under the geometry base, with public fields bound to JSON keys and a copy
 * constructor that backs Clone.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  using mt = lanrefen.mt.v1_0_0;
  [JsonObject]
  public class SdcSlot : SdcGeometry
  {
    [JsonProperty("center")]       public mt.SdcVector3 Center = new mt.SdcVector3();
    [JsonProperty("normal")]       public mt.SdcVector3 Normal = new mt.SdcVector3();
    [JsonProperty("length")]       public double Length = 0;
    [JsonProperty("width")]        public double Width = 0;
    [JsonProperty("internal")]     public bool? Internal = null;
    [JsonProperty("angleVector")]  public mt.SdcVector3 AngleVector = null;
    /// <summary>
    /// Nullable, defaulting to null, so an absent radius is distinguishable from 0.
    /// </summary>
    [JsonProperty("cornerRadius")] public double? CornerRadius = null;

    public SdcSlot() : base() { }
    public SdcSlot(SdcSlot source) : base(source)
    {
      // Center and Normal are cloned unguarded and throw NullReferenceException if null on the
      // source.
      Center = (mt.SdcVector3)source.Center.Clone();
      Normal = (mt.SdcVector3)source.Normal.Clone();
      Length = source.Length;
      Width = source.Width;
      Internal = source.Internal;
      AngleVector = source.AngleVector != null ? (mt.SdcVector3)source.AngleVector.Clone() : null;
      // Assigning a double? copies the value, since Nullable<T> is a value type.
      CornerRadius = source.CornerRadius;
    }
    
    public override object Clone() => new SdcSlot(this);

    protected override string SdcJsonType { get => "lanrefen.mg:Slot-1.0.0"; }
  }
}
