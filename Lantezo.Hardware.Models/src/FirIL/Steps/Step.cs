/*
 * Base class the step types here derive from; it holds an optional Label that is left out of JSON
 * when null.
 */
using AMShared.Models;
using Newtonsoft.Json;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class Step
    {

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Label { get; set; }
    }
}
