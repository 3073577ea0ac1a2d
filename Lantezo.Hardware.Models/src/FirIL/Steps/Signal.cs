/*
 * Step carrying only a required Name beyond the inherited Label.
 */
using AMShared.Models;
using Newtonsoft.Json;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class Signal : Step
    {
        [JsonRequired]
        public string Name { get; set; }
    }
}
