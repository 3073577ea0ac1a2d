/*
 * Holds up to two filter parameters and two pass types plus a filter symbol; each is omitted from
 * JSON when null.
 */
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    public class ISOFilter
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FilterParam1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? FilterParam2 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOFilterPassType? PassType1 { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOFilterPassType? PassType2 { get; set; }
        /// <summary>
        /// Defaults to None, and a JSON null is ignored on read, so the value stays None unless the
        /// input names another symbol.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ISOFilterSymbol? FilterSymbol { get; set; } = ISOFilterSymbol.None;
    }
}
