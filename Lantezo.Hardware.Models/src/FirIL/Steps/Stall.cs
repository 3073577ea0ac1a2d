using AMShared.Models;
using Newtonsoft.Json;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    /// <summary>
    /// Stall step. ReceiveStep names the receive step to run with zero timeout and may be left out.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class Stall : Step
    {
        /// <summary>
        /// The receive step to be run with zero timeout.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string ReceiveStep { get; set; }
    }
}
