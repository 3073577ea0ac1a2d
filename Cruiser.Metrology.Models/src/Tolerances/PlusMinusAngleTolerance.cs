using System.Collections.Generic;
using BRIVAVO.Models;
using BRIVAVO.Models.Features;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    /// <summary>
    /// Names two features by id whose angle is measured. The flip and rotation settings are applied
    /// before the angle is taken.
    /// </summary>
    public class FeaturePair
    {
        public int Id { get; set; }
        public int Feature1Id { get; set; }
        public int Feature2Id { get; set; }
        public bool FlipVector1 { get; set; } //Since some features that are vectors can be antiparallel (EX: Planes), this lets you flip vector1
        public bool FlipVector2 { get; set; } //Since some features that are vectors can be antiparallel (EX: Planes), this lets you flip vector2
        public Vector3 RotationVector { get; set; } //This is used if you need to rotate the planes about a particular axis before calculating the angle between them
        public AngleVectorType RotationVectorType { get; set; } //This determines whether or not to rotate the planes about a specified vector (vectorFixed) or the line perpendicular to the planes (resultant)
    }

    /// <summary>
    /// Limits are in radians, so degree values must be converted before they are set. For example,
    /// 1 degree is about 0.01745 rad.
    /// </summary>
    public class PlusMinusAngleTolerance
    {
        /// <summary>
        /// Not derived from ToleranceBase, so it is not routed through the polymorphic converter.
        /// </summary>
        [JsonRequired]
        public int Id { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CharacteristicId { get; set; }
        public bool? Disabled { get; set; }
        [JsonRequired]
        public double NominalRadians { get; set; }
        [JsonRequired]
        public double UpperLimitRadians { get; set; }
        [JsonRequired]
        public double LowerLimitRadians { get; set; }
        /// <summary>
        /// A public field, not a property, but Json.NET still serializes it. JsonRequired makes
        /// reading throw if the key is absent, even when the list would start empty.
        /// </summary>
        [JsonRequired]
        public IList<FeaturePair> FeaturePairs = new List<FeaturePair>();
    }
}
