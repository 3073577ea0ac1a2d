/*
 * Holds ASME results for one toleranced feature: a pass flag, measured value, effective tolerance
 * with bonus, an optional transform and resolved feature, math types, ids, and a list of
 * ASMEFeatureElementResult sub-results. Each element result repeats FeatureId and ToleranceId as
 * required members and may carry its element feature, mid-zone feature and containing manifold.
 */
using System.Collections.Generic;
using BRIVAVO.Models;
using BRIVAVO.Models.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class ASMEFeatureElementResult
    {
        [JsonRequired] public bool InTolerance { get; set; }
        [JsonRequired] public double MeasuredValue { get; set; }
        /// <summary>
        /// Not JsonRequired, so a missing value reads as 0, which a reader cannot tell apart from a
        /// real zero.
        /// </summary>
        public double EffectiveToleranceIncludingBonus { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public Feature ElementFeature { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public Feature ToleranceMidZone { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] public Feature ElementFeatureContainingManifold { get; set; }

        /// <summary>
        /// StringEnumConverter writes the MathType member name rather than its number, so renaming
        /// an enum member changes the JSON.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public MathType FeatureMathType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public MathType DrfMinimizationMathType { get; set; }

        [JsonRequired] public int FeatureId { get; set; }
        [JsonRequired] public int ToleranceId { get; set; }

        public int StatisticsId { get; set; }
    }

    public class ASMEFeatureResult
    {
        [JsonRequired]
        public bool InTolerance { get; set; }
        [JsonRequired]
        public double MeasuredValue { get; set; }
        public double EffectiveToleranceIncludingBonus { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Transform3 MeasuredToNominalTransform { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Feature ResolvedFeature { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public MathType FeatureMathType { get; set; }

        [JsonConverter(typeof(StringEnumConverter))]
        public MathType DrfMinimizationMathType { get; set; }

        [JsonRequired]
        public int FeatureId { get; set; }
        [JsonRequired]
        public int ToleranceId { get; set; }
        public int StatisticsId { get; set; }
        /// <summary>
        /// Starts empty and is not required, so a feature without elements serializes an empty
        /// array.
        /// </summary>
        public List<ASMEFeatureElementResult> SubFeatureResults { get; set; } = new List<ASMEFeatureElementResult>();
    }
}
