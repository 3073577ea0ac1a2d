/*
 * Base reference for kinematic graph nodes; its type-and-GUID constructor lets subclasses such as
 * SdcMountNodeRef put their own tag in place of "NODE".
 */
using System;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// Reference to a `SdcNode`
    /// </summary>
    public class SdcNodeRef : generated.SdcRef {
        public SdcNodeRef(SdcNodeRef source) : base(source) {
        }
        public SdcNodeRef(string source) : base(source) {
        }
        public SdcNodeRef() : base("NODE", Guid.NewGuid()) {
        }
        public SdcNodeRef(generated.SdcRef source) : base(source) {
        }
        public SdcNodeRef(string type, Guid source) : base(type,source) {
        }
        /// <summary>
        /// Built with the base tag "NODE" and Guid.Empty, shared by all callers.
        /// </summary>
        public static SdcNodeRef Empty = new SdcNodeRef("NODE", Guid.Empty);
    }
}
