/*
 * Groups the ASME geometric tolerance results of one composite tolerance under its ToleranceId;
 * the list is required in JSON and starts empty.
 */
using System.Collections.Generic;
using BRIVAVO.Models;
using BRIVAVO.Models.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class ASMECompositeGeometricToleranceResult
    {
        public int ToleranceId { get; set; }
        [JsonRequired]
        public List<ASMEGeometricToleranceResult> GeometricToleranceResults { get; set; } =
            new List<ASMEGeometricToleranceResult>();
    }
}
