/*
 * Top-level reply to a plus/minus tolerance request. It holds a code written by name, lists of
 * distance and angle results, optional error text, and tuples giving the context of an error.
 */
using System.Collections.Generic;

using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class PlusMinusToleranceRequestResult
    {
        [JsonConverter(typeof(StringEnumConverter))]
        public PlusMinusToleranceErrorCode ErrorCode { get; set; }
        [JsonRequired]
        public List<PlusMinusDistanceToleranceResult> PlusMinusDistanceToleranceResults { get; set; } = new List<PlusMinusDistanceToleranceResult>();
        public List<PlusMinusAngleToleranceResult> PlusMinusAngleToleranceResults { get; set; } = new List<PlusMinusAngleToleranceResult>();
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorString { get; set; }

        /// <summary>
        /// Newtonsoft writes these value tuples as Item1 and Item2, because tuple element names are
        /// not kept at runtime.
        /// </summary>
        public (int ConsideredFeatureId, string ConsideredFeatureName) ErrorFeature { get; set; } = (0, "");
        public (int DimensionId, string DimensionName) ErrorDimension { get; set; } = (0, "");
    }
}
