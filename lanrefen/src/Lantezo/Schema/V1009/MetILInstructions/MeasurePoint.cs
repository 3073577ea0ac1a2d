using Lantezo.Schema.V1009.Common;
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009.MetILInstructions
{
    /// <summary>
    /// Touches one nominal surface point with the given tool end.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<MetILInstruction>))]
    public class MeasurePoint : MetILInstruction
    {
        public SurfacePoint NominalSurfacePoint { get; set; }

        public uint ToolEndIndex { get; set; }
    }
}
