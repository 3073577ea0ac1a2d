/*
 * A step with no data of its own, serialized through PolymorphicJsonConverter<Step>.
 */
using AMShared.Models;
using Newtonsoft.Json;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class CancelCommand : Step
    {
    }
}
