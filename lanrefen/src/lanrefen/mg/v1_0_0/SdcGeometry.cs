/*
 * Abstract root of the geometry records, extending the generated base and requiring each concrete
 * subclass to implement Clone.
 */
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{
  [JsonObject]
  public abstract class SdcGeometry : generated.SdcBase
  {
    public SdcGeometry() : base() { }
    public SdcGeometry(SdcGeometry source) : base(source) { }

    public abstract object Clone();

    protected override string SdcJsonType { get => "lanrefen.mg:Geometry-1.0.0"; }
  }
}
