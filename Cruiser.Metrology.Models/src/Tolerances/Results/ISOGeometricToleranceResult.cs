/*
 * Holds the outcome of one ISO geometric tolerance: pass flag, clearance, per-feature results and
 * datum results. FeatureResults must be present in JSON; DatumResults may be absent and then stays
 * empty.
 */
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class ISOGeometricToleranceResult
    {
        [Newtonsoft.Json.JsonRequiredAttribute]
        public bool InTolerance { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double Clearance { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public int ToleranceId { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public List<ISOFeatureResult> FeatureResults { get; set; } = new List<ISOFeatureResult>();
        public List<ISODatumResult> DatumResults { get; set; } = new List<ISODatumResult>();
    }
}
