/*
 * Step that names a command; JSON without Name fails to deserialize because the property is
 * required.
 */
using AMShared.Models;
using Newtonsoft.Json;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class RunCommand : Step
    {
        [JsonRequired]
        public string Name { get; set; }
    }
}
