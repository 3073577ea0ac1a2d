/*
 * Holds ISO results for one toleranced feature: pass flag, measured value, effective tolerance
 * with bonus, an optional measured-to-nominal transform and associated feature, a minimization
 * math type, ids and per-element sub-results. It mirrors the ASME feature result except that it
 * has AssociatedFeature in place of ResolvedFeature and no FeatureMathType.
 */
using System.Collections.Generic;
using BRIVAVO.Models;
using BRIVAVO.Models.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class ISOFeatureElementResult
    {
        [JsonRequired]
        public bool InTolerance { get; set; }
        [JsonRequired]
        public double MeasuredValue { get; set; }
        /// <summary>
        /// Not required, so JSON that omits it leaves 0.
        /// </summary>
        public double EffectiveToleranceIncludingBonus { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Feature ElementFeature { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Feature ToleranceMidZone { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Feature ElementFeatureContainingManifold { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public MathType DrfMinimizationMathType { get; set; }
        /// <summary>
        /// Required in each element as well as in the parent result, so an element result missing
        /// either id fails to deserialize on its own.
        /// </summary>
        [JsonRequired]
        public int FeatureId { get; set; }
        [JsonRequired]
        public int ToleranceId { get; set; }
        public int StatisticsId { get; set; }
    }

    public class ISOFeatureResult
    {
        [JsonRequired]
        public bool InTolerance { get; set; }
        [JsonRequired]
        public double MeasuredValue { get; set; }
        public double EffectiveToleranceIncludingBonus { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Transform3 MeasuredToNominalTransform { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Feature AssociatedFeature { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public MathType DrfMinimizationMathType { get; set; }
        [JsonRequired]
        public int FeatureId { get; set; }
        [JsonRequired]
        public int ToleranceId { get; set; }
        public int StatisticsId { get; set; }
        /// <summary>
        /// Starts empty; absent JSON leaves it empty rather than null.
        /// </summary>
        public List<ISOFeatureElementResult> SubFeatureResults { get; set; } = new List<ISOFeatureElementResult>();
    }
}
