/*
 * Reference type for node reference entities, tagged "NODEREFERENCE" when made from a GUID or with
 * no arguments; the other constructors defer to SdcBusinessEntityRef.
 */
using System;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// Reference to a `SdcNodeReference`
    /// </summary>
    public class SdcNodeReferenceRef : prd.v1_0_0.SdcBusinessEntityRef {
        public SdcNodeReferenceRef(SdcNodeReferenceRef source) : base(source) {
        }
        public SdcNodeReferenceRef(string source) : base(source) {
        }
        /// <summary>
        /// Each call draws a new random GUID.
        /// </summary>
        public SdcNodeReferenceRef() : base("NODEREFERENCE", Guid.NewGuid()) {
        }
        public SdcNodeReferenceRef(prd.v1_0_0.SdcBusinessEntityRef source) : base(source) {
        }
        public SdcNodeReferenceRef(prd.v1_0_0.SdcBusinessEntityAbstractRef source) : base(source) {
        }
        public SdcNodeReferenceRef(generated.SdcRef source) : base(source) {
        }
        public SdcNodeReferenceRef(Guid source) : base("NODEREFERENCE", source) {
        }
        /// <summary>
        /// One shared instance holding Guid.Empty.
        /// </summary>
        public static SdcNodeReferenceRef Empty = new SdcNodeReferenceRef(Guid.Empty);
    }
}
