/*
 * Plain property bags filled when JSON is deserialized, for example by ConvertToMetilObject. Every
 * list, the options dictionary and the nested estimates object start initialized, so a payload
 * missing one of those keys leaves an empty value rather than null.
 */
using Cruiser.Documents.Communication.Models;
using Cruiser.MetIL.Communication.Models;
using Lantezo.Schema.V1009;
using Lantezo.Schema.V1009.MetIL;
using Lantezo.Schema.V1009.MetILInstructions;
using System.Collections.Generic;
namespace JsonConverterFromStream.Models
{
    public class MetilDocumentTemp
    {
        public List<MetILInstruction> Instructions { get; set; } = new List<MetILInstruction>();
        public List<MetilLink> Links { get; set; } = new List<MetilLink>();
        public List<MetILTrace> TraceLog { get; set; } = new List<MetILTrace>();        
        public List<PlannerHint> Hints { get; set; } = new List<PlannerHint>();
        public List<ProbeAssignment> ProbeAssignments { get; set; } = new List<ProbeAssignment>();
        /// <summary>
        /// Values are typed object, so callers must check each value's runtime type before using
        /// it.
        /// </summary>
        public Dictionary<string, object> Options { get; set; } = new Dictionary<string, object>();
        public RuntimeEstimatesTemp RuntimeEstimates { get; set; } = new RuntimeEstimatesTemp();
    }

    public class RuntimeEstimatesTemp
    {
        public int TotalInstructionCount { get; set; }

        public int NumberMeasurePoints { get; set; }

        public int NumberScans { get; set; }

        public int NumberCalculations { get; set; }

        /// <summary>
        /// ProbeIds holds ToolAssemblyRef objects, while Probes pairs a ToolAssemblyRef string with
        /// a name; nothing here links the two lists.
        /// </summary>
        public List<ToolAssemblyRef> ProbeIds { get; set; } = new List<ToolAssemblyRef>();

        public List<RuntimeProbeData> Probes { get; set; } = new List<RuntimeProbeData>();

        /// <summary>
        /// TotalRoutineTime is stored as its own value, not computed from these times.
        /// </summary>
        public double TotalMeasureTime { get; set; }

        public double TotalMoveTime { get; set; }

        public double TotalScanTime { get; set; }

        public double TotalRoutineTime { get; set; }
    }
    public class RuntimeProbeData
    {
        public string ToolAssemblyRef { get; set; }
        public string Name { get; set; }
    }
}
