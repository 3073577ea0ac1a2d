/*
 * Reference type for rotational joint nodes, tagged "ROTATIONALJOINTNODE" when made from a GUID or
 * with no arguments; the constructors taking other references pass them straight to
 * SdcJointNodeBaseRef.
 */
using System;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// Reference to a `SdcRotationalJointNode`
    /// </summary>
    public class SdcRotationalJointNodeRef : SdcJointNodeBaseRef {
        public SdcRotationalJointNodeRef(SdcRotationalJointNodeRef source) : base(source) {
        }
        public SdcRotationalJointNodeRef(string source) : base(source) {
        }
        /// <summary>
        /// Each call draws a new random GUID.
        /// </summary>
        public SdcRotationalJointNodeRef() : base("ROTATIONALJOINTNODE", Guid.NewGuid()) {
        }
        public SdcRotationalJointNodeRef(SdcJointNodeBaseRef source) : base(source) {
        }
        public SdcRotationalJointNodeRef(SdcNodeRef source) : base(source) {
        }
        public SdcRotationalJointNodeRef(generated.SdcRef source) : base(source) {
        }
        public SdcRotationalJointNodeRef(Guid source) : base("ROTATIONALJOINTNODE", source) {
        }
        /// <summary>
        /// One shared instance holding Guid.Empty.
        /// </summary>
        public static SdcRotationalJointNodeRef Empty = new SdcRotationalJointNodeRef(Guid.Empty);
    }
}
