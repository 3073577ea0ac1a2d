/*
 * A step naming a required Transport and an optional Channel; the Channel is left out of written
 * JSON when null.
 */
using AMShared.Models;
using Newtonsoft.Json;
using Lantezo.Schema.V1012;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class FlushPendingReceives : Step
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Channel { get; set; }
        [JsonRequired]
        public string Transport { get; set; }
    }
}
