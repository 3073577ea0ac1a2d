/*
 * Holds a MetIL document as a set of parts: options, instructions, links, trace entries, planner
 * hints, probe assignments and runtime estimates. Each member starts initialized, so a new
 * document has empty collections rather than null ones.
 */
using MetilInstruction = Lantezo.Schema.V1009.MetILInstructions.MetILInstruction;
using MetilTrace = Lantezo.Schema.V1009.MetILInstructions.MetILTrace;
using System.Collections.Generic;

namespace Cruiser.MetIL.Communication.Models {
    public class MetilDocument {
        /// <summary>
        /// Values are typed as object, so readers must cast them.
        /// </summary>
        public Dictionary<string, object> Options { get; set; } = new Dictionary<string, object>();
        public List<MetilInstruction> Instructions { get; set; } = new List<MetilInstruction>();
        public List<MetilLink> Links { get; set; } = new List<MetilLink>();
        public List<MetilTrace> TraceLog { get; set; } = new List<MetilTrace>();
        public List<PlannerHint> Hints { get; set; } = new List<PlannerHint>();
        public List<ProbeAssignment> ProbeAssignments { get; set; } = new List<ProbeAssignment>();       
        public RuntimeEstimates RuntimeEstimates { get; set; } = new RuntimeEstimates();
    }
}
