/*
 * Holds one feature's ISO size check: pass flag, the largest upper and smallest lower measured
 * sizes with their full lists, and the lower and upper boundaries. Every member is JsonRequired,
 * so JSON missing any of them, even an empty list, fails to deserialize, while the lists start
 * empty so a fresh instance still serializes.
 */
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class ISOSizeToleranceResult
    {
        [Newtonsoft.Json.JsonRequiredAttribute]
        public bool InTolerance { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double MaxUpperMeasuredSize { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double MinLowerMeasuredSize { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public List<double> UpperMeasuredSizes { get; set; } = new List<double>();
        [Newtonsoft.Json.JsonRequiredAttribute]
        public List<double> LowerMeasuredSizes { get; set; } = new List<double>();
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double LowerBoundary { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double UpperBoundary { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public int FeatureId { get; set; }
    }
}
