/*
 * Base reference for positioners; its type-and-GUID constructor is what the list, sequence and
 * variable speed positioner references call to put in their own tag.
 */
using System;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// Reference to a `SdcPositionerBase`
    /// </summary>
    public class SdcPositionerBaseRef : generated.SdcRef {
        public SdcPositionerBaseRef(SdcPositionerBaseRef source) : base(source) {
        }
        public SdcPositionerBaseRef(string source) : base(source) {
        }
        /// <summary>
        /// Uses the base tag "POSITIONERBASE" with a new random GUID on each call.
        /// </summary>
        public SdcPositionerBaseRef() : base("POSITIONERBASE", Guid.NewGuid()) {
        }
        public SdcPositionerBaseRef(generated.SdcRef source) : base(source) {
        }
        public SdcPositionerBaseRef(string type, Guid source) : base(type,source) {
        }
        /// <summary>
        /// Shared instance with the base tag and Guid.Empty.
        /// </summary>
        public static SdcPositionerBaseRef Empty = new SdcPositionerBaseRef("POSITIONERBASE", Guid.Empty);
    }
}
