/*
 * Reference type for mount nodes, tagged "MOUNTNODE" through the type-and-GUID constructor of
 * SdcNodeRef; the other constructors pass their argument through.
 */
using System;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// Reference to a `SdcMountNode`
    /// </summary>
    public class SdcMountNodeRef : SdcNodeRef {
        public SdcMountNodeRef(SdcMountNodeRef source) : base(source) {
        }
        public SdcMountNodeRef(string source) : base(source) {
        }
        /// <summary>
        /// Each call draws a new random GUID.
        /// </summary>
        public SdcMountNodeRef() : base("MOUNTNODE", Guid.NewGuid()) {
        }
        public SdcMountNodeRef(SdcNodeRef source) : base(source) {
        }
        public SdcMountNodeRef(generated.SdcRef source) : base(source) {
        }
        public SdcMountNodeRef(Guid source) : base("MOUNTNODE", source) {
        }
        /// <summary>
        /// One shared instance holding Guid.Empty.
        /// </summary>
        public static SdcMountNodeRef Empty = new SdcMountNodeRef(Guid.Empty);
    }
}
