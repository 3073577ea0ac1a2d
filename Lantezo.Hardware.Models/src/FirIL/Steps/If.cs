/*
 * A step with a required Condition string and optional true and false step lists; a missing list
 * stays null, and a null list is left out of written JSON.
 */
using AMShared.Models;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class If : Step
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Step>? TrueSteps { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Step>? FalseSteps { get; set; } = null;
        [JsonRequired, JsonProperty()]
        public string Condition { get; set; }
    }
}
