using System.Collections.Generic;
using lanrefen.mt.v1_0_0;
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009.MetILInstructions
{
    /// <summary>
    /// Moves the given tool end to an absolute position, optionally with joint positions keyed by
    /// joint name ("A", "B", "C").
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<MetILInstruction>))]
    public class MoveAbsolute : MetILInstruction
    {
        public SdcVector3 Destination { get; set; }

        public uint ToolEndIndex { get; set; }

        public Dictionary<string, double> SpecifiedJointPositions { get; set; }
    }
}
