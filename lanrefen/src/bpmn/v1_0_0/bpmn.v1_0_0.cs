/*
 * Defines the root document of a BPMN model, holding messages, processes, errors and diagrams in
 * four string-keyed dictionaries, with a ref class that tags it "BPMN". The copy constructor
 * builds four new dictionaries, but each message, process, error and diagram object in them is
 * shared with the source.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace bpmn.v1_0_0
{
    [JsonObject] public class SdcBPMN : lanrefen.generated.SdcBase
    {
        [JsonProperty("messages")] public readonly Dictionary<string, bpmn.def.v1_0_0.SdcMessage> Messages = new Dictionary<string, bpmn.def.v1_0_0.SdcMessage>();
        [JsonProperty("processes")] public readonly Dictionary<string, bpmn.def.v1_0_0.SdcProcess> Processes = new Dictionary<string, bpmn.def.v1_0_0.SdcProcess>();
        [JsonProperty("errors")] public readonly Dictionary<string, bpmn.def.v1_0_0.SdcError> Errors = new Dictionary<string, bpmn.def.v1_0_0.SdcError>();
        [JsonProperty("diagrams")] public readonly Dictionary<string, bpmn.dia.v1_0_0.SdcDiagram> Diagrams = new Dictionary<string, bpmn.dia.v1_0_0.SdcDiagram>();

        public SdcBPMN() { }
        /// <summary>
        /// Adding or removing an entry in the copy leaves the source alone, but editing a shared
        /// value, such as a process in Processes, shows up in both documents.
        /// </summary>
        public SdcBPMN(SdcBPMN source) : base(source)
        {
            Messages = source.Messages.ToDictionary(entry => entry.Key, entry => entry.Value);
            Processes = source.Processes.ToDictionary(entry => entry.Key, entry => entry.Value);
            Errors = source.Errors.ToDictionary(entry => entry.Key, entry => entry.Value);
            Diagrams = source.Diagrams.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
        public virtual object Clone() { return new SdcBPMN(this); }
        protected override string SdcJsonType { get { return "bpmn:BPMN-1.0.0"; } }
    }
    public class SdcBPMNRef : lanrefen.generated.SdcRef
    {
        public SdcBPMNRef(SdcBPMNRef source) : base(source) { }
        public SdcBPMNRef(string source) : base(source) { }
        public SdcBPMNRef() : base("BPMN", Guid.NewGuid()) { }
        public SdcBPMNRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcBPMNRef(Guid source) : base("BPMN", source) {}
        public static SdcBPMNRef Empty = new SdcBPMNRef(Guid.Empty);
    }

}
