/*
 * Reference type for list positioners, tagged "LISTPOSITIONER" when made from a GUID or with no
 * arguments; the remaining constructors defer to SdcPositionerBaseRef.
 */
using System;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// Reference to a `SdcListPositioner`
    /// </summary>
    public class SdcListPositionerRef : SdcPositionerBaseRef {
        public SdcListPositionerRef(SdcListPositionerRef source) : base(source) {
        }
        public SdcListPositionerRef(string source) : base(source) {
        }
        /// <summary>
        /// Each call draws a new random GUID.
        /// </summary>
        public SdcListPositionerRef() : base("LISTPOSITIONER", Guid.NewGuid()) {
        }
        public SdcListPositionerRef(SdcPositionerBaseRef source) : base(source) {
        }
        public SdcListPositionerRef(generated.SdcRef source) : base(source) {
        }
        public SdcListPositionerRef(Guid source) : base("LISTPOSITIONER", source) {
        }
        /// <summary>
        /// One shared instance holding Guid.Empty.
        /// </summary>
        public static SdcListPositionerRef Empty = new SdcListPositionerRef(Guid.Empty);
    }
}
