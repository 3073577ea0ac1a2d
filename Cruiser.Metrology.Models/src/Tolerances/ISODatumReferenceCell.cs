/*
 * ISO datum reference cell: a required list of datum ids with optional modifiers and an optional
 * boundary, each omitted from JSON when null.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class ISODatumReferenceCell
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IList<ISODatumModifier> Modifiers { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SpecifiedBoundary { get; set; }

        [JsonRequired]
        public List<int> DatumIds { get; set; } = new List<int>();
    }
}
