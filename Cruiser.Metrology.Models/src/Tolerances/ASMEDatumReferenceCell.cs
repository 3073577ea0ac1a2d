/*
 * Describes one ASME datum reference cell: the datum ids it refers to, with an optional material
 * modifier, boundary and custom degrees of freedom.
 */
using System.Collections.Generic;
using Cruiser.Metrology.Models.Common;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class ASMEDatumReferenceCell
    {
        /// <summary>
        /// Written as the enum name; when null, the key is left out of the JSON entirely.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public MaterialModifier? Modifier { get; set; }

        /// <summary>Indicates the existence of a Translation modifier ONLY. This does not support Rotation modifier.</summary>
        [JsonRequired]
        public bool HasTranslationModifier { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? SpecifiedBoundary { get; set; }

        /// <summary>
        /// Each listed degree of freedom is written as its enum name; a null list is omitted.
        /// </summary>
        [JsonProperty(ItemConverterType = typeof(StringEnumConverter), NullValueHandling = NullValueHandling.Ignore)]
        public List<DegreeOfFreedom> CustomizedDegreeOfFreedoms { get; set; }

        [JsonRequired]
        public bool DatumAtBasicLocation { get; set; }

        [JsonRequired]
        public List<int> DatumIds { get; set; } = new List<int>();
    }
}
