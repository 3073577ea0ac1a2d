/*
 * Typed reference tagged "KINEMATICGRAPHREFERENCE" when built from a GUID or with no arguments;
 * the other constructors hand their argument to the base unchanged.
 */
using System;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// Reference to a `SdcKinematicGraphReference`
    /// </summary>
    public class SdcKinematicGraphReferenceRef : prd.v1_0_0.SdcBusinessEntityRef {
        public SdcKinematicGraphReferenceRef(SdcKinematicGraphReferenceRef source) : base(source) {
        }
        public SdcKinematicGraphReferenceRef(string source) : base(source) {
        }
        /// <summary>
        /// Draws a new random GUID on each call, so two default-built references differ.
        /// </summary>
        public SdcKinematicGraphReferenceRef() : base("KINEMATICGRAPHREFERENCE", Guid.NewGuid()) {
        }
        public SdcKinematicGraphReferenceRef(prd.v1_0_0.SdcBusinessEntityRef source) : base(source) {
        }
        public SdcKinematicGraphReferenceRef(prd.v1_0_0.SdcBusinessEntityAbstractRef source) : base(source) {
        }
        public SdcKinematicGraphReferenceRef(generated.SdcRef source) : base(source) {
        }
        public SdcKinematicGraphReferenceRef(Guid source) : base("KINEMATICGRAPHREFERENCE", source) {
        }
        /// <summary>
        /// Shared reference holding Guid.Empty under this type's tag, returned to every caller as
        /// the same object.
        /// </summary>
        public static SdcKinematicGraphReferenceRef Empty = new SdcKinematicGraphReferenceRef(Guid.Empty);
    }
}
