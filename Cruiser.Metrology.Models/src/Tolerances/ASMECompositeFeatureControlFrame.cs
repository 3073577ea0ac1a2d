using System.Collections.Generic;
using Cruiser.Metrology.Models.Common;
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;

namespace Cruiser.Metrology.Models.Tolerances
{
    /// <summary>
    /// Tolerance subtypes go through the polymorphic converter so that a ToleranceBase list can
    /// round-trip the concrete type.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<ToleranceBase>))]
    public class ASMECompositeFeatureControlFrame : ToleranceBase
    {
        #region Properties
        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public ToleranceSymbol Symbol { get; set; }

        /// <summary>
        /// Each pair is one segment of the composite frame; individual pairs can be identified
        /// through IdForCompositeSegment.
        /// </summary>
        [JsonRequired]
        public IList<ASMEToleranceDatumSectionPair> ToleranceDatumPairs { get; set; } = new List<ASMEToleranceDatumSectionPair>();
        
        /// <summary>The normal of the plane used in Profile of Composite Tolerance 3D zone.
        /// The normal is equivalent to the Orientation Line for ISO tolerancing.
        /// Note: Only used for composite profile tolerance when MaterialModifier is not equal to None.
        /// </summary>
        public Vector3 SupplementalPlaneVector { get; set; }

        /// <summary>Indicates that PMI specifies Separate Simultaneous Requirements on a Composite Feature Control Frame.</summary>
        public bool SeparateSimultaneousRequirement { get; set; }
        #endregion Properties
    }
}
