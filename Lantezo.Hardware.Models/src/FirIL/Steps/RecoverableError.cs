using AMShared.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Lantezo.Hardware.Models.FirIL.Values;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    /// <summary>
    /// Error step that carries a Message Value; deserialization fails when Message is absent. Its
    /// shape is the same as TerminalError, so only the type tag tells the two apart.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class RecoverableError : Step
    {
        /// <summary>
        /// The message to produce in the error step.
        /// </summary>
        [JsonRequired]
        public Value Message { get; set; }
    }
}
