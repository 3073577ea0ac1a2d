/*
 * Collects what an ASME tolerance request returns: geometric, composite, size and statistical
 * results, an overall pass flag and error details. The single error fields pair an int with a
 * message and, lacking NullValueHandling, are written as null when unset; ErrorCode is written by
 * enum name and ErrorString is omitted when null.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class ASMEToleranceRequestResult
    {
        public List<ASMEGeometricToleranceResult> GeometricToleranceResults { get; set; } =
            new List<ASMEGeometricToleranceResult>();

        public List<ASMECompositeGeometricToleranceResult> CompositeGeometricToleranceResults { get; set; } =
            new List<ASMECompositeGeometricToleranceResult>();

        public List<ASMESizeToleranceResult> SizeToleranceResults { get; set; } = new List<ASMESizeToleranceResult>();

        public List<StatisticalToleranceResults> StatisticalResults { get; set; } =
            new List<StatisticalToleranceResults>();

        /// <summary>
        /// Newtonsoft writes each Tuple as an object with Item1 and Item2 keys, so the int and
        /// message appear under those names.
        /// </summary>
        public IList<Tuple<int, string>> ErrorGeometricTolerances { get; set; } = new List<Tuple<int, string>>();

        [JsonRequired]
        public bool FeaturesAreInTolerance { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ASMEGdtErrorCode ErrorCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorString { get; set; }
        public Tuple<int, string> ErrorDatum { get; set; }
        public Tuple<int, string> ErrorSizeTolerance { get; set; }
        public Tuple<int, string> ErrorFeature { get; set; }
    }
}
