/*
 * Holds plus-minus angle results: a tolerance-level pass flag, nominal, limits and all measured
 * values, plus one PlusMinusAngleToleranceFeatureResult per feature pair with its own limits,
 * measured value, two feature ids and the two resulting features.
 */
using System.Collections.Generic;
using BRIVAVO.Models.Features;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class PlusMinusAngleToleranceFeatureResult
    {
        [Newtonsoft.Json.JsonRequiredAttribute]
        public bool InTolerance { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double Nominal { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double UpperLimit { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double LowerLimit { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double MeasuredValue { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public int Feature1Id { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public int Feature2Id { get; set; }
        /// <summary>
        /// Required, so a pair result whose Feature1Result or Feature2Result is null fails both
        /// when read and when written.
        /// </summary>
        [Newtonsoft.Json.JsonRequiredAttribute]
        public Feature Feature1Result { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public Feature Feature2Result { get; set; }
    }

    public class PlusMinusAngleToleranceResult
    {
        [Newtonsoft.Json.JsonRequiredAttribute]
        public bool InTolerance { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double UpperLimit { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double LowerLimit { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public List<double> MeasuredValues { get; set; } = new List<double>();
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double Nominal { get; set; }

        /// <summary>
        /// A public field rather than a property, still serialized by Newtonsoft's default member
        /// selection; it starts empty but must be present in JSON.
        /// </summary>
        [Newtonsoft.Json.JsonRequiredAttribute]
        public List<PlusMinusAngleToleranceFeatureResult> FeatureDistanceResults =
            new List<PlusMinusAngleToleranceFeatureResult>();
    }
}
