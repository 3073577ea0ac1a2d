/*
 * Holds the settings of one ISO tolerance section: a required tolerance value plus optional zone
 * shape, second non-uniform value, profile points, per-unit extents, offsets, projected-zone
 * distances, symbols, filters, constraints, material modifiers and a free-state flag. Only
 * Tolerance is JsonRequired, so JSON without it fails to deserialize, while each other member is
 * left out of written JSON whenever it is null.
 */
using System.Collections.Generic;
using BRIVAVO.Models;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class ISOToleranceSection
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOToleranceZoneShapeSymbol ZoneShape { get; set; }
        [JsonRequired]
        public double Tolerance { get; set; }
        /// <summary>
        /// Nothing here checks that paired members such as ProfilePoint1 and ProfilePoint2, or
        /// PerUnitExtent1 and PerUnitExtent2, are set together; each is written or omitted on its
        /// own, so a section with only PerUnitExtent1 set serializes just that one.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? NonUniformTolerance2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Point3 ProfilePoint1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Point3 ProfilePoint2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? PerUnitExtent1 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? PerUnitExtent2 { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOCombinationSpecificationElement? CombinationElement { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UnequallyDisposedOffset { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? UnequallyDisposedOffset2 { get; set; }
        /// <summary>
        /// Unlike the lists in ISOSizeTolerance, these collections have no initializer and stay
        /// null unless JSON or the caller supplies them, so readers must check for null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IList<ISOConstraintSpecificationElement> ConstraintSpecificationElement { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IList<ISOFilter> IsoFilters { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOAssociatedTolerancedFeatureSymbol? AssociatedTolerancedFeatureSymbol { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ISODerivedFeatureSymbol> DerivedFeatureSymbols { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ProjectedZoneTotalDistance { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ProjectedZoneOffsetDistance { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOReferenceTolerancedFeatureSymbol? ReferenceTolerancedFeatureSymbol { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOParameterSpecificationElementSymbol ParameterSpecificationElementSymbol { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IList<ISOMaterialModifier> MaterialModifier { get; set; }
        /// <summary>
        /// Null means unstated and is omitted, while false is written out.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? FreeState { get; set; }
    }
}
