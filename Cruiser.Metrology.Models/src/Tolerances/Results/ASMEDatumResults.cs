/*
 * Records ASME datum evaluation: each ASMEDatumResult lists ASMEDatumFeatureResult entries tying a
 * FeatureId to a DatumId, each with an optional datum feature simulator and a math type written by
 * enum name.
 */
using System.Collections.Generic;
using BRIVAVO.Models.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class ASMEDatumFeatureResult
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Feature DatumFeatureSimulator { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public MathType FeatureMathType { get; set; }

        [JsonRequired]
        public int FeatureId { get; set; }

        [JsonRequired]
        public int DatumId { get; set; }

        /// <summary>
        /// Not required, so it stays 0 when JSON omits it.
        /// </summary>
        public int StatisticsId { get; set; }
    }

    public class ASMEDatumResult
    {
        [JsonRequired]
        public int DatumId { get; set; }

        public List<ASMEDatumFeatureResult> DatumFeatureResults { get; set; } = new List<ASMEDatumFeatureResult>();
    }
}
