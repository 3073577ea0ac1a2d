/*
 * Reference type for variable speed positioners, tagged "VARIABLESPEEDPOSITIONER" through
 * SdcPositionerBaseRef's type-and-GUID constructor; the other constructors pass their argument
 * through unchanged.
 */
using System;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// Reference to a `SdcVariableSpeedPositioner`
    /// </summary>
    public class SdcVariableSpeedPositionerRef : SdcPositionerBaseRef {
        public SdcVariableSpeedPositionerRef(SdcVariableSpeedPositionerRef source) : base(source) {
        }
        public SdcVariableSpeedPositionerRef(string source) : base(source) {
        }
        /// <summary>
        /// Each call draws a new random GUID.
        /// </summary>
        public SdcVariableSpeedPositionerRef() : base("VARIABLESPEEDPOSITIONER", Guid.NewGuid()) {
        }
        public SdcVariableSpeedPositionerRef(SdcPositionerBaseRef source) : base(source) {
        }
        public SdcVariableSpeedPositionerRef(generated.SdcRef source) : base(source) {
        }
        public SdcVariableSpeedPositionerRef(Guid source) : base("VARIABLESPEEDPOSITIONER", source) {
        }
        /// <summary>
        /// One shared instance holding Guid.Empty.
        /// </summary>
        public static SdcVariableSpeedPositionerRef Empty = new SdcVariableSpeedPositionerRef(Guid.Empty);
    }
}
