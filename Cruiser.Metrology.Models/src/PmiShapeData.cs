/*
 * Groups the document's PMI features and surface sets; both lists start empty and must be present
 * in JSON.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models
{
    public class PmiShapeData
    {
        [JsonRequired]
        public List<PmiFeature> Features { get; set; } = new List<PmiFeature>();

        [JsonRequired]
        public List<SurfaceSet> SurfaceSets { get; set; } = new List<SurfaceSet>();
    }
}
