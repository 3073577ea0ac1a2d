/*
 * Abstract base grouping curve geometries; it adds no fields and only supplies its own type
 * string.
 */
using Newtonsoft.Json;
using mt = lanrefen.mt.v1_0_0;

namespace lanrefen.mg.v1_0_0
{
  [JsonObject]
  public abstract class SdcCurve : SdcGeometry
  {
    public SdcCurve() : base() { }
    public SdcCurve(SdcCurve source) : base(source) { }

    protected override string SdcJsonType { get => "lanrefen.mg:Curve-1.0.0"; }
  }
}
