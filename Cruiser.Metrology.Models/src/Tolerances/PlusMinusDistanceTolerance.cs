/*
 * Describes a plus-minus distance tolerance: a required nominal value and limits, a distance type,
 * and the datum-to-feature pairs to measure between, with an optional reference vector.
 */
using System.Collections.Generic;
using BRIVAVO.Models;
using BRIVAVO.Models.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class DatumFeaturePair
    {
        public int Id { get; set; }
        public int DatumFeatureId { get; set; }
        public int ConsideredFeatureId { get; set; }
    }

    public class PlusMinusDistanceTolerance
    {
        [JsonRequired]
        public int Id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CharacteristicId { get; set; }
        public bool? Disabled { get; set; }
        [JsonRequired]
        public double Nominal { get; set; }
        [JsonRequired]
        public double UpperLimit { get; set; }
        [JsonRequired]
        public double LowerLimit { get; set; }
        [JsonRequired]
        public DistanceType DistanceType { get; set; }
        /// <summary>
        /// A public field with no initializer, so a new instance holds null; being JsonRequired,
        /// JSON that lacks it or gives null fails to deserialize.
        /// </summary>
        [JsonRequired]
        public IList<DatumFeaturePair> DatumFeaturePairs;
        public Vector3 ReferenceVector { get; set; }
    }
}
