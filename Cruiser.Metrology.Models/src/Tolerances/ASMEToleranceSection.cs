using Cruiser.Metrology.Models.Common;
using BRIVAVO.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    /// <summary>
    /// Optional zone features follow a null-means-absent rule: each nullable field is left out of
    /// the JSON when null, and its presence alone turns on that zone kind.
    /// </summary>
    public class ASMEToleranceSection
    {
        /// <summary>Value of tolerance: a positive number is specified</summary>
        [JsonRequired]
        public double Tolerance { get; set; }

        /// <summary>
        /// Indicates whether the Tolerance Zone is Cylindrical, Spherical or two-dimensional for certain tolerance, such as positional and profile.
        /// </summary>
        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public ToleranceZoneShapeSymbol ZoneShape { get; set; }

        /// <summary>Polar Tolerance Zone has a partial length</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public PolarToleranceZone PolarZone { get; set; }
        #region ASME

        /// <summary>The direction of the Projected Tolerance Zone and Unequally Disposed Profile Tolerance Zone</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Vector3 ZoneShapeDirection { get; set; }
        
        /// <summary>Material Modifier</summary>
        [JsonConverter(typeof(StringEnumConverter))]
        [JsonRequired]
        public MaterialModifier MaterialModifier { get; set; }
        /// <summary>
        /// Non-null value indicates the Tolerance Zone is a Projected Tolerance Zone
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ProjectedZoneDistance { get; set; }
        #endregion ASME

        #region Advanced ISO

        /// <summary>Non-null value indicates the Tolerance Zone is Unequally Disposed about True Profile</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UnequallyDisposedDistance { get; set; }
        #endregion Advanced ISO
        /// <summary>The direction of the normal of a 2D tolerance zone for a profile tolerance.</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Vector3 ProfilePlaneFor2D { get; set; }
        #region Straightness and Flatness
        /// <summary>The Straigtness or Flatness Per-Unit Tolerance Zone Shape</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(StringEnumConverter))]
        public FlatnessPerUnitShape? FlatnessRegionShape { get; set; }

        /// <summary>The first extent of Flatness Per-Unit Tolerance Region</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? PerUnitExtent1 { get; set; }

        /// <summary>The second extent of a Rectangular Flatness Per-Unit Tolerance Region</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? PerUnitExtent2 { get; set; }

        /// <summary>
        /// The normal of the plane upon which a Straightness Tolerance is applied.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Vector3 StraightnessWorkplaneVector { get; set; }
        #endregion Straightness and Flatness
    }
}
