/*
 * Holds the outcome of one ASME geometric tolerance: pass flag, clearance, per-feature results and
 * datum results. FeatureResults must be present in JSON; DatumResults may be absent and then stays
 * empty.
 */
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public class ASMEGeometricToleranceResult
    {
        [Newtonsoft.Json.JsonRequiredAttribute]
        public bool InTolerance { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public double Clearance { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public int ToleranceId { get; set; }
        [Newtonsoft.Json.JsonRequiredAttribute]
        public List<ASMEFeatureResult> FeatureResults { get; set; } = new List<ASMEFeatureResult>();
        public List<ASMEDatumResult> DatumResults { get; set; } = new List<ASMEDatumResult>();
    }
}
