/*
 * Step carrying a required Name, an optional Arm value and a required Value kept as a raw JToken,
 * so any JSON shape is accepted.
 */
using AMShared.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lantezo.Hardware.Models.FirIL.Values;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class Set : Step
    {
        [JsonRequired]
        public string Name { get; set; }
        /// <summary>
        /// Dropped from serialized JSON when null, and may be absent on input.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Value Arm { get; set; }
        [JsonRequired]
        public JToken Value { get; set; }
    }
}
