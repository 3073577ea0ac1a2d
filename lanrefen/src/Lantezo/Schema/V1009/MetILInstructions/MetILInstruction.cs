using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009.MetILInstructions
{
    /// <summary>
    /// Base of every MetIL instruction. The JSON "discriminator" names the instruction class; each
    /// derived instruction repeats this converter so that any instruction reads polymorphically.
    /// An unknown discriminator reads as a plain MetILInstruction.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<MetILInstruction>))]
    public class MetILInstruction
    {
        /// <summary>
        /// Identifies the instruction; the document's links and probe assignments name it.
        /// </summary>
        public Guid Guid { get; set; }

        /// <summary>
        /// Each value is the JSON text of the parameter, so a string value keeps its quotes.
        /// </summary>
        public Dictionary<string, string> AdditionalParameters { get; set; }
    }
}
