/*
 * A step carrying one required Code string, serialized through PolymorphicJsonConverter<Step>.
 */
using AMShared.Models;
using Newtonsoft.Json;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class Execute : Step
    {
        [JsonRequired,JsonProperty()] 
        public string Code { get; set; }
    }
}
