/*
 * Reference type for sequence positioners, tagged "SEQUENCEPOSITIONER" through
 * SdcPositionerBaseRef's type-and-GUID constructor; the other constructors pass their argument
 * through.
 */
using System;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// Reference to a `SdcSequencePositioner`
    /// </summary>
    public class SdcSequencePositionerRef : SdcPositionerBaseRef {
        public SdcSequencePositionerRef(SdcSequencePositionerRef source) : base(source) {
        }
        public SdcSequencePositionerRef(string source) : base(source) {
        }
        /// <summary>
        /// Each call draws a new random GUID.
        /// </summary>
        public SdcSequencePositionerRef() : base("SEQUENCEPOSITIONER", Guid.NewGuid()) {
        }
        public SdcSequencePositionerRef(SdcPositionerBaseRef source) : base(source) {
        }
        public SdcSequencePositionerRef(generated.SdcRef source) : base(source) {
        }
        public SdcSequencePositionerRef(Guid source) : base("SEQUENCEPOSITIONER", source) {
        }
        /// <summary>
        /// One shared instance holding Guid.Empty.
        /// </summary>
        public static SdcSequencePositionerRef Empty = new SdcSequencePositionerRef(Guid.Empty);
    }
}
