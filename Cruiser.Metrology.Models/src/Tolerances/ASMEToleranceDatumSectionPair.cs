using System.Collections.Generic;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    /// <summary>
    /// One tolerance row paired with its datum references; null datum cells are omitted for
    /// datum-free tolerances.
    /// </summary>
    public class ASMEToleranceDatumSectionPair
    {
        [JsonRequired]
        public ASMEToleranceSection ToleranceSection { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IList<ASMEDatumReferenceCell> DatumReferenceCells { get; set; }

        /// <summary>
        /// For OGPS application, this is the Id of the composite tolerance.
        /// For BRIVAVO program, each tolerance tuple is assigned a unique ID to facilitate debugging.
        /// They're not used for resulting information.
        /// </summary>
        public int IdForCompositeSegment { get; set; }
        /// <summary>
        /// Companion string identifier to IdForCompositeSegment, used for the same segment.
        /// </summary>
        public string CharacteristicIdForCompositeSegment { get; set; }
    }
}
