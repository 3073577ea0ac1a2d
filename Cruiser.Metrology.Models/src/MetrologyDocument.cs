using System.Collections.Generic;
using Cruiser.Metrology.Models.Alignments;
using Cruiser.Metrology.Models.Tolerances;
using Cruiser.Metrology.Models.Tolerances.Results;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models
{
    public class MetrologyDocument
    {
        public AlignmentBase InitialAlignment { get; set; }
        /// <summary>
        /// Collections default to empty lists so that a document without them deserializes to empty
        /// lists rather than null.
        /// </summary>
        public List<AlignmentBase> RefinedAlignments { get; set; } = new List<AlignmentBase>();
        public List<BaseDatum> Datums { get; set; } = new List<BaseDatum>();
        public List<ToleranceBase> Tolerances { get; set; } = new List<ToleranceBase>();
        public List<PlusMinusDistanceTolerance> PlusMinusDistanceTolerances { get; set; } = new List<PlusMinusDistanceTolerance>();
        public List<PlusMinusAngleTolerance> PlusMinusAngleTolerances { get; set; } = new List<PlusMinusAngleTolerance>();
        public List<AppliedMeasurementStrategy> Strategies { get; set; } = new List<AppliedMeasurementStrategy>();
        
        /// <summary>
        /// Map containing feature elementId - list of strategy ids that each represent a different iteration of the feature
        /// </summary>
        public Dictionary<int, int[]> ElementIdToStrategyIdsMap { get; set; } = new Dictionary<int, int[]>();
        
        /// <summary>
        /// Required, so deserializing fails when the property is missing, even though the
        /// initializer provides an empty instance.
        /// </summary>
        [JsonRequired]
        public PmiShapeData PmiShapeData { get; set; } = new PmiShapeData();

        /// <summary>
        /// Map containing feature elementId - printDataId values
        /// </summary>
        public Dictionary<int, string> ElementIdToPrintDataIdMap { get; set; } = new Dictionary<int, string>();

        /// <summary>
        /// Map containing feature elementId - PMI validation error.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Dictionary<int, PmiValidationResult> PmiValidationErrors { get; set; }
    }
}
