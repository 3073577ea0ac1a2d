/*
 * A step whose required Body is kept as a raw JToken, not bound to any class.
 */
using AMShared.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class AccumulateAcquire : Step
    {
        [JsonRequired]
        public JToken Body { get; set; }   
    }
}
