/*
 * Describes an ISO size tolerance as a nominal size with upper and lower limits, an optional
 * tolerance code, and a separate modifier list for each limit. Each modifier holds an optional
 * length, a symbol and optional start and end points. The class extends ToleranceBase and carries
 * the same converter attribute.
 */
using System.Collections.Generic;
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    [JsonConverter(typeof(PolymorphicJsonConverter<ToleranceBase>))]
    public class ISOSizeTolerance : ToleranceBase
    {
        public double NominalSize { get; set; }
        public double UpperLimit { get; set; }
        public double LowerLimit { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ToleranceCode { get; set; }
        /// <summary>
        /// Both modifier lists start empty, and NullValueHandling.Ignore means a JSON null leaves
        /// that empty list in place rather than setting null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ISOSizeModifier> UpperLimitModifiers { get; set; } = new List<ISOSizeModifier>();
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ISOSizeModifier> LowerLimitModifiers { get; set; } = new List<ISOSizeModifier>();
    }

    public class ISOSizeModifier
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? Length { get; set; }
        public ISOSizeModifierSymbol symbol;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Point3 StartPoint { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Point3 EndPoint { get; set; }
    }
}
