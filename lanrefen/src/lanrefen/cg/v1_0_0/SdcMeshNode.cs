/*
 * Abstract base for mesh volume nodes, holding the polygon list the concave and convex nodes
 * share.
 */
using lanrefen.generated;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Linq;

namespace lanrefen.cg.v1_0_0
{

  [JsonObject]
  public abstract class SdcMeshNode : SdcVolumeNode
  {
    [JsonProperty("polys")]
    public readonly List<lanrefen.cg.v1_0_0.SdcPolygon> Polys = new List<lanrefen.cg.v1_0_0.SdcPolygon>();

    public SdcMeshNode() : base()
    {
    }

    public SdcMeshNode(SdcMeshNode source) : base(source)
    {
      // New list, same polygon entries; they are not cloned one by one.
      Polys = source.Polys.ToList();
    }

    protected override string SdcJsonType => "lanrefen.cg:MeshNode-1.0.0";
  }
}
