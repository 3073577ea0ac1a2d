/*
 * Holds one feature's ASME size check: pass flag, measured size, the extremes and full list of
 * local sizes, and the limits.
 */
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class ASMESizeToleranceResult
    {
        [Newtonsoft.Json.JsonRequiredAttribute]
        public bool InTolerance { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double MeasuredSize { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double MaxLocalSize { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double MinLocalSize { get; set; }
        /// <summary>
        /// The limits and LocalSizes are optional and default to 0 and an empty list; nothing here
        /// derives MaxLocalSize or MinLocalSize from LocalSizes.
        /// </summary>
        public double UpperLimit { get; set; }
        public double LowerLimit { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public int FeatureId { get; set; }
        public List<double> LocalSizes { get; set; } = new List<double>();
    }
}
