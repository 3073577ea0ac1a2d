/*
 * Abstract base for surface geometries; it adds no fields and only overrides the type string.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  [JsonObject]
  public abstract class SdcSurface : SdcGeometry
  {
    public SdcSurface() : base() { }
    public SdcSurface(SdcSurface source) : base(source) { }

    protected override string SdcJsonType { get => "lanrefen.mg:Surface-1.0.0"; }
  }
}
