/*
 * Reference type for linear joint nodes, tagged "LINEARJOINTNODE" when made from a GUID or with no
 * arguments; every other constructor passes its argument straight to the base.
 */
using System;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// Reference to a `SdcLinearJointNode`
    /// </summary>
    public class SdcLinearJointNodeRef : SdcJointNodeBaseRef {
        public SdcLinearJointNodeRef(SdcLinearJointNodeRef source) : base(source) {
        }
        public SdcLinearJointNodeRef(string source) : base(source) {
        }
        /// <summary>
        /// Draws a new random GUID on each call.
        /// </summary>
        public SdcLinearJointNodeRef() : base("LINEARJOINTNODE", Guid.NewGuid()) {
        }
        public SdcLinearJointNodeRef(SdcJointNodeBaseRef source) : base(source) {
        }
        public SdcLinearJointNodeRef(SdcNodeRef source) : base(source) {
        }
        public SdcLinearJointNodeRef(generated.SdcRef source) : base(source) {
        }
        public SdcLinearJointNodeRef(Guid source) : base("LINEARJOINTNODE", source) {
        }
        /// <summary>
        /// One shared instance holding Guid.Empty.
        /// </summary>
        public static SdcLinearJointNodeRef Empty = new SdcLinearJointNodeRef(Guid.Empty);
    }
}
