/*
 * One polygon of a mesh, as a list of vertex vectors; it is not IRefable and has no "_id" of its
 * own.
 */
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public class SdcPolygon : lanrefen.generated.SdcBase
  {
    [JsonProperty("verts")]
    public readonly List<lanrefen.mt.v1_0_0.SdcVector3> Verts = new List<lanrefen.mt.v1_0_0.SdcVector3>();

    public SdcPolygon() : base()
    {
    }

    public SdcPolygon(SdcPolygon source) : base(source)
    {
      // Copies into a new list; the vertex entries themselves are not cloned.
      Verts = source.Verts.ToList();
    }

    public virtual object Clone() => new SdcPolygon(this);

    protected override string SdcJsonType => "lanrefen.cg:Polygon-1.0.0";
  }
}
