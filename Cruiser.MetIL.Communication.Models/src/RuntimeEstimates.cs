/*
 * Plain data holders for a routine's runtime estimates, giving counts, summed times and the probes
 * used, each probe also described by a reference string and a name.
 */
using System.Collections.Generic;
using ProbeBuildupId = Lantezo.Schema.V1009.ToolAssemblyRef;

namespace Cruiser.MetIL.Communication.Models {
    public class RuntimeEstimates {
        /// <summary>
        /// Counts and times are non-nullable, so an unfilled estimate reads as zero rather than
        /// absent.
        /// </summary>
        public int TotalInstructionCount { get; set; }
        public int NumberMeasurePoints { get; set; }
        public int NumberScans { get; set; }
        public int NumberCalculations { get; set; }
        public double TotalMeasureTime { get; set; }
        public double TotalMoveTime { get; set; }
        public double TotalScanTime { get; set; }
        public double TotalRoutineTime { get; set; }
        /// <summary>
        /// Both lists stay null until filled, unlike the lists in MetilDocument.
        /// </summary>
        public List<ProbeBuildupId> ProbeIds { get; set; }
        public List<RuntimeProbeData> Probes { get; set; }       
    }

    /// <summary>
    /// ToolAssemblyRef here is a plain string, unlike ProbeIds, which holds the ProbeBuildupId
    /// alias type.
    /// </summary>
    public class RuntimeProbeData {
        public string ToolAssemblyRef { get; set; }
        public string Name { get; set; }
    }
}
