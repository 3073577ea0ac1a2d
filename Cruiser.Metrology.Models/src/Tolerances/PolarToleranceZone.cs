/*
 * Defines a polar tolerance zone by a shape written as its enum name, a required origin point and
 * an optional axis omitted when null.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using BRIVAVO.Models;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class PolarToleranceZone
    {
        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public PolarCoordinateMethodShape ZoneShape { get; set; }
        [JsonRequired]
        public Point3 Origin { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Vector3 Axis { get; set; }
    }
}
