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
    /// The ISO frame holds a single tolerance section, unlike the ASME pair, with up to four
    /// optional auxiliary plane indicators.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<ToleranceBase>))]
    public class ISOFeatureControlFrame : ToleranceBase
    {
        #region Properties

        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public ToleranceSymbol Symbol { get; set; }

        [JsonRequired]
        public ISOToleranceSection ToleranceSection { get; set; }

        /// <summary>
        /// Not required and has no default, so it is null when absent rather than an empty list.
        /// </summary>
        public IList<ISODatumReferenceCell> DatumReferenceCells { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOAuxiliaryFeatureIndicator IntersectionPlaneIndicator { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOAuxiliaryFeatureIndicator OrientationPlaneIndicator { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOAuxiliaryFeatureIndicator DirectionPlaneIndicator { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOAuxiliaryFeatureIndicator CollectionPlaneIndicator { get; set; }

        /// <summary>A single normalized vector indicated the direction of the tolerance zone. 
        /// The normalization will be done in the core family component, which in most cases is OGPS or BRIVAVO</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Vector3 AuxiliaryToleranceZoneDirection { get; set; }

        /// <summary>A direction vector for Flatness Per Unit Rectangular Region.
        /// The length is the distance for the first extent of rectangular region.</summary>
        public Vector3 RectangularFlatnessPerUnitDirection { get; set; }

        /// <summary>
        /// The Section Modifier of the characteristic
        /// </summary>
        public ISOSectionModifier? SectionModifier { get; set; }
        #endregion Properties
    }
}
