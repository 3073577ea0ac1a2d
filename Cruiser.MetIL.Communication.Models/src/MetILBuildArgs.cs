/*
 * Carries the inputs for a MetIL build job. It adds file names, mode flags and the ids of the
 * metrology, revision, machine, fixture, probes and tolerances to the ArgsBase header. It holds
 * data only.
 */
using System;
using System.Collections.Generic;
using BRIVAVO.Models;

namespace Cruiser.MetIL.Communication.Models {
    /// <summary>
    /// Pointwise Planner Input Arguments
    /// </summary>
    public class MetILBuildArgs : ArgsBase {

        public string InputFilename { get; set; }

        public string MetILFilename { get; set; }

        public string MotionFilename { get; set; }

        public bool MockProbeAssignmentApi { get; set; }

        public bool IsAlignmentRoutine { get; set; }

        public Guid MetrologyId { get; set; }

        public Guid RevisionId { get; set; }

        public Guid MachineId { get; set; }

        /// <summary>
        /// Nullable, so a missing fixture is distinguishable from Guid.Empty.
        /// </summary>
        public Guid? FixtureId { get; set; }

        /// <summary>
        /// Both lists start empty rather than null, so callers can add to them directly.
        /// </summary>
        public IList<Guid> ProbeIds { get; set; } = new List<Guid>();

        public IList<string> ToleranceIds { get; set; } = new List<string>();

        /// <summary>
        /// Defaults to null; check it before use.
        /// </summary>
        public Transform3 StaticTransform { get; set; } = null;

        public bool Offline { get; set; }

        public Guid LastExecutionId { get; set; }

        public string OrganizationId { get; set; }
    }
}
