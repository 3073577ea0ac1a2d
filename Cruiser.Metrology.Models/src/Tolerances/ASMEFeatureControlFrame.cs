using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    /// <summary>
    /// Single-segment frame; the composite form holds a list of these pairs instead.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<ToleranceBase>))]
    public class ASMEFeatureControlFrame : ToleranceBase
    {
        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public ToleranceSymbol Symbol { get; set; }

        /// <summary>
        /// Required, and holds exactly one tolerance section plus its datum cells.
        /// </summary>
        [JsonRequired]
        public ASMEToleranceDatumSectionPair ToleranceDatumPair { get; set; }

        /// <summary>The normal of the plane used in Profile of Surface Tolerance 3D zone.
        /// Note: Only used when MaterialModifier is not equal to None.
        /// </summary>
        public Vector3 SupplementalPlaneVector { get; set; }

        /// <summary>Indicates that PMI specifies Separate Simultaneous Requirements.</summary>
        public bool SeparateSimultaneousRequirement { get; set; }
    }
}
