using AMShared.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lantezo.Hardware.Models.FirIL.Values;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    /// <summary>
    /// Error step that ends the script with Message, which is required.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class TerminalError : Step
    {
        /// <summary>
        /// The message to produce in the error step.
        /// </summary>
        [JsonRequired]
        public Value Message { get; set; }
    }
}
