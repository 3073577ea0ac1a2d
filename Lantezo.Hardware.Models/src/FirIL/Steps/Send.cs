/*
 * Step holding a Body string and a Channel name, both required, so JSON lacking either one fails
 * to deserialize.
 */
using AMShared.Models;
using Newtonsoft.Json;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class Send : Step
    {
        [JsonRequired]
        public string Body { get; set; }
        [JsonRequired]
        public string Channel { get; set; }
    }
}
