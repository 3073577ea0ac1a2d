/*
 * Collects what an ISO tolerance request returns: geometric, size and statistical results, an
 * overall pass flag, an error code written by enum name, an optional message, and int-message
 * pairs for failing geometric tolerances, datum, size tolerance and feature. Unlike the ASME form
 * it has no composite result list, and the three single error pairs are written as null when
 * unset.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class ISOToleranceRequestResult
    {
        public List<ISOGeometricToleranceResult> GeometricToleranceResults { get; set; } =
            new List<ISOGeometricToleranceResult>();

        public List<ISOSizeToleranceResult> SizeToleranceResults { get; set; } = new List<ISOSizeToleranceResult>();

        public List<StatisticalToleranceResults> StatisticalResults { get; set; } =
            new List<StatisticalToleranceResults>();

        public IList<Tuple<int, string>> ErrorGeometricTolerances { get; set; } = new List<Tuple<int, string>>();

        [JsonRequired]
        public bool FeaturesAreInTolerance { get; set; }
        [JsonConverter(typeof(StringEnumConverter))]
        public ISOGdtErrorCode ErrorCode { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ErrorString { get; set; }
        public Tuple<int, string> ErrorDatum { get; set; }
        public Tuple<int, string> ErrorSizeTolerance { get; set; }
        public Tuple<int, string> ErrorFeature { get; set; }
    }
}
