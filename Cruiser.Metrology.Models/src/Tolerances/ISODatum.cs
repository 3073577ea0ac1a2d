/*
 * An ISO datum with an optional name and an optional projected distance, which is left out of the
 * JSON when null.
 */
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class ISODatum : BaseDatum
    {
        public string Name { get; set; }

        /// <summary>Tangent Plane Distance from Feature</summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? ProjectedDistance { get; set; }
    }
}
