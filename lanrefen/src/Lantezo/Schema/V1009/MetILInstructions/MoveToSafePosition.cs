using Newtonsoft.Json;

namespace Lantezo.Schema.V1009.MetILInstructions
{
    /// <summary>
    /// Moves to the machine's safe position.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<MetILInstruction>))]
    public class MoveToSafePosition : MetILInstruction
    {
    }
}
