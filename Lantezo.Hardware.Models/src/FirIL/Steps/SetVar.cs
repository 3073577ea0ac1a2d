/*
 * Same fields as Set, with required Name, untyped JToken Value and optional Arm, declared as a
 * separate Step subtype.
 */
using AMShared.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lantezo.Hardware.Models.FirIL.Values;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class SetVar : Step
    {
        [JsonRequired]
        public string Name { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Value Arm { get; set; }
        /// <summary>
        /// JsonRequired means Required.Always, so an explicit JSON null is rejected too.
        /// </summary>
        [JsonRequired]
        public JToken Value { get; set; }
    }
}
