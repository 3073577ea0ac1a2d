/*
 * Records ISO datum evaluation: each ISODatumResult lists ISODatumFeatureResult entries tying a
 * FeatureId to a DatumId, optionally with the datum feature simulator; unlike the ASME form there
 * is no math type.
 */
using System.Collections.Generic;
using BRIVAVO.Models.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class ISODatumFeatureResult
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Feature DatumFeatureSimulator { get; set; }
        [JsonRequired]
        public int FeatureId { get; set; }
        [JsonRequired]
        public int DatumId { get; set; }
        /// <summary>
        /// Optional, so it reads as 0 when absent.
        /// </summary>
        public int StatisticsId { get; set; }
    }

    public class ISODatumResult
    {
        [JsonRequired]
        public int DatumId { get; set; }

        public List<ISODatumFeatureResult> DatumFeatureResults { get; set; } = new List<ISODatumFeatureResult>();
    }
}
