/*
 * Defines the serializable model of a process definition: activities, boundary events, end events,
 * exclusive gateways, errors, IO mappings and messages, each with a typed reference class. Every
 * model class follows one pattern: fields named for JSON through JsonProperty, a parameterless
 * constructor that leaves the field defaults, a copy constructor that chains to its base and then
 * copies its own fields, a Clone that calls that copy constructor, and an SdcJsonType override
 * returning a namespaced, versioned tag. Copies are shallow, so reference fields and list elements
 * are shared between an original and its clone.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace bpmn.def.v1_0_0
{
    /// <summary>
    /// Process task element that stores a call target twice, as the string CallTo and as the typed
    /// CallToRef; the two are set and copied separately, and nothing here derives one from the
    /// other.
    /// </summary>
    [JsonObject] public class SdcActivity : SdcProcessTaskElement
    {
        [JsonProperty("callTo")] public string CallTo = "";
        /// <summary>
        /// The default is a new SdcProcessRef, not an empty reference, so each freshly built
        /// activity already holds its own ref object.
        /// </summary>
        [JsonProperty("callToRef")] public SdcProcessRef CallToRef = new SdcProcessRef();
        [JsonProperty("propagateAllChildVariables")] public bool PropagateAllChildVariables = false;

        public SdcActivity() { }
        /// <summary>
        /// CallToRef is assigned, not cloned, so the copy and the source point at the same ref
        /// object, and a change made through one is seen by the other.
        /// </summary>
        public SdcActivity(SdcActivity source) : base(source)
        {
            CallTo = source.CallTo;
            CallToRef = source.CallToRef;
            PropagateAllChildVariables = source.PropagateAllChildVariables;
        }
        public override object Clone() { return new SdcActivity(this); }
        /// <summary>
        /// Being the most derived override, this tag is what SdcJsonType yields for an activity
        /// even when it is reached through an SdcProcessTaskElement variable.
        /// </summary>
        protected override string SdcJsonType { get { return "bpmn.def:Activity-1.0.0"; } }
    }
    /// <summary>
    /// Every constructor forwards straight to the matching base constructor and adds nothing, so
    /// building this from a broader SdcProcessElementRef or SdcRef only retypes what the base
    /// keeps.
    /// </summary>
    public class SdcActivityRef : SdcProcessTaskElementRef
    {
        public SdcActivityRef(SdcActivityRef source) : base(source) { }
        public SdcActivityRef(string source) : base(source) { }
        /// <summary>
        /// Each call draws a new Guid.NewGuid, so two default-built refs never compare by id the
        /// same way as Empty, which is built from Guid.Empty.
        /// </summary>
        public SdcActivityRef() : base("ACTIVITY", Guid.NewGuid()) { }
        public SdcActivityRef(SdcProcessTaskElementRef source) : base(source) { }
        public SdcActivityRef(SdcProcessElementRef source) : base(source) { }
        public SdcActivityRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcActivityRef(Guid source) : base("ACTIVITY", source) {}
        /// <summary>
        /// A single static instance that every caller shares; code that changes it changes it for
        /// all users.
        /// </summary>
        public static SdcActivityRef Empty = new SdcActivityRef(Guid.Empty);
    }

    /// <summary>
    /// Boundary event holding an attachment target plus error, timer and message data side by side,
    /// each id string next to its typed ref. The Type string is kept as given; nothing in this
    /// class checks it against the other fields.
    /// </summary>
    [JsonObject] public class SdcBoundaryEvent : SdcProcessTaskElement
    {
        [JsonProperty("type")] public string Type = "";
        [JsonProperty("attachedTo")] public SdcProcessElementRef AttachedTo = new SdcProcessElementRef();
        [JsonProperty("errorEventDefinitionId")] public string ErrorEventDefinitionId = "";
        /// <summary>
        /// new SdcErrorRef() runs the parameterless constructor, so a default boundary event
        /// carries an error ref with a random Guid; MessageRef below gets one the same way.
        /// </summary>
        [JsonProperty("errorEventDefinitionRef")] public SdcErrorRef ErrorEventDefinitionRef = new SdcErrorRef();
        [JsonProperty("timerId")] public string TimerId = "";
        [JsonProperty("timerValue")] public string TimerValue = "";
        [JsonProperty("messageId")] public string MessageId = "";
        [JsonProperty("messageRef")] public SdcMessageRef MessageRef = new SdcMessageRef();

        public SdcBoundaryEvent() { }
        /// <summary>
        /// All eight fields are copied by assignment; the three ref fields end up shared with the
        /// source.
        /// </summary>
        public SdcBoundaryEvent(SdcBoundaryEvent source) : base(source)
        {
            Type = source.Type;
            AttachedTo = source.AttachedTo;
            ErrorEventDefinitionId = source.ErrorEventDefinitionId;
            ErrorEventDefinitionRef = source.ErrorEventDefinitionRef;
            TimerId = source.TimerId;
            TimerValue = source.TimerValue;
            MessageId = source.MessageId;
            MessageRef = source.MessageRef;
        }
        public override object Clone() { return new SdcBoundaryEvent(this); }
        protected override string SdcJsonType { get { return "bpmn.def:BoundaryEvent-1.0.0"; } }
    }
    public class SdcBoundaryEventRef : SdcProcessTaskElementRef
    {
        public SdcBoundaryEventRef(SdcBoundaryEventRef source) : base(source) { }
        public SdcBoundaryEventRef(string source) : base(source) { }
        public SdcBoundaryEventRef() : base("BOUNDARYEVENT", Guid.NewGuid()) { }
        public SdcBoundaryEventRef(SdcProcessTaskElementRef source) : base(source) { }
        public SdcBoundaryEventRef(SdcProcessElementRef source) : base(source) { }
        public SdcBoundaryEventRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcBoundaryEventRef(Guid source) : base("BOUNDARYEVENT", source) {}
        public static SdcBoundaryEventRef Empty = new SdcBoundaryEventRef(Guid.Empty);
    }

    /// <summary>
    /// Adds no fields of its own; it differs from the base only in its type and its JSON tag, and
    /// its copy constructor only chains to the base.
    /// </summary>
    [JsonObject] public class SdcEndEvent : SdcProcessTaskElement
    {
        public SdcEndEvent() { }
        public SdcEndEvent(SdcEndEvent source) : base(source)
        {
        }
        public override object Clone() { return new SdcEndEvent(this); }
        protected override string SdcJsonType { get { return "bpmn.def:EndEvent-1.0.0"; } }
    }
    public class SdcEndEventRef : SdcProcessTaskElementRef
    {
        public SdcEndEventRef(SdcEndEventRef source) : base(source) { }
        public SdcEndEventRef(string source) : base(source) { }
        public SdcEndEventRef() : base("ENDEVENT", Guid.NewGuid()) { }
        public SdcEndEventRef(SdcProcessTaskElementRef source) : base(source) { }
        public SdcEndEventRef(SdcProcessElementRef source) : base(source) { }
        public SdcEndEventRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcEndEventRef(Guid source) : base("ENDEVENT", source) {}
        public static SdcEndEventRef Empty = new SdcEndEventRef(Guid.Empty);
    }

    /// <summary>
    /// Derives straight from SdcBase, so Clone is declared virtual here instead of overriding an
    /// inherited Clone as the task elements do.
    /// </summary>
    [JsonObject] public class SdcError : lanrefen.generated.SdcBase
    {
        [JsonProperty("name")] public string Name = "";
        [JsonProperty("code")] public string Code = "";

        public SdcError() { }
        public SdcError(SdcError source) : base(source)
        {
            Name = source.Name;
            Code = source.Code;
        }
        public virtual object Clone() { return new SdcError(this); }
        protected override string SdcJsonType { get { return "bpmn.def:Error-1.0.0"; } }
    }
    public class SdcErrorRef : lanrefen.generated.SdcRef
    {
        public SdcErrorRef(SdcErrorRef source) : base(source) { }
        public SdcErrorRef(string source) : base(source) { }
        public SdcErrorRef() : base("ERROR", Guid.NewGuid()) { }
        public SdcErrorRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcErrorRef(Guid source) : base("ERROR", source) {}
        public static SdcErrorRef Empty = new SdcErrorRef(Guid.Empty);
    }

    /// <summary>
    /// The default outgoing element is stored as the string Default and as DefaultRef; the copy
    /// constructor copies both, sharing the DefaultRef object.
    /// </summary>
    [JsonObject] public class SdcExclusiveGateway : SdcProcessTaskElement
    {
        [JsonProperty("default")] public string Default = "";
        [JsonProperty("defaultRef")] public SdcProcessElementRef DefaultRef = new SdcProcessElementRef();

        public SdcExclusiveGateway() { }
        public SdcExclusiveGateway(SdcExclusiveGateway source) : base(source)
        {
            Default = source.Default;
            DefaultRef = source.DefaultRef;
        }
        public override object Clone() { return new SdcExclusiveGateway(this); }
        protected override string SdcJsonType { get { return "bpmn.def:ExclusiveGateway-1.0.0"; } }
    }
    public class SdcExclusiveGatewayRef : SdcProcessTaskElementRef
    {
        public SdcExclusiveGatewayRef(SdcExclusiveGatewayRef source) : base(source) { }
        public SdcExclusiveGatewayRef(string source) : base(source) { }
        public SdcExclusiveGatewayRef() : base("EXCLUSIVEGATEWAY", Guid.NewGuid()) { }
        public SdcExclusiveGatewayRef(SdcProcessTaskElementRef source) : base(source) { }
        public SdcExclusiveGatewayRef(SdcProcessElementRef source) : base(source) { }
        public SdcExclusiveGatewayRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcExclusiveGatewayRef(Guid source) : base("EXCLUSIVEGATEWAY", source) {}
        public static SdcExclusiveGatewayRef Empty = new SdcExclusiveGatewayRef(Guid.Empty);
    }

    /// <summary>
    /// FullyDefined defaults to false and References to an empty list, so a new mapping serializes
    /// with no references.
    /// </summary>
    [JsonObject] public class SdcIOMapping : lanrefen.generated.SdcBase
    {
        [JsonProperty("source")] public string Source = "";
        [JsonProperty("fullyDefined")] public bool FullyDefined = false;
        [JsonProperty("references")] public readonly List<SdcIOMappingRef> References = new List<SdcIOMappingRef>();

        public SdcIOMapping() { }
        public SdcIOMapping(SdcIOMapping source) : base(source)
        {
            Source = source.Source;
            FullyDefined = source.FullyDefined;
            // ToList gives the copy its own list, so adding to or removing from one mapping's
            // References leaves the other unchanged, but the SdcIOMappingRef items in both lists
            // are the same objects.
            References = source.References.ToList();
        }
        public virtual object Clone() { return new SdcIOMapping(this); }
        protected override string SdcJsonType { get { return "bpmn.def:IOMapping-1.0.0"; } }
    }
    public class SdcIOMappingRef : lanrefen.generated.SdcRef
    {
        public SdcIOMappingRef(SdcIOMappingRef source) : base(source) { }
        public SdcIOMappingRef(string source) : base(source) { }
        public SdcIOMappingRef() : base("IOMAPPING", Guid.NewGuid()) { }
        public SdcIOMappingRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcIOMappingRef(Guid source) : base("IOMAPPING", source) {}
        public static SdcIOMappingRef Empty = new SdcIOMappingRef(Guid.Empty);
    }

    /// <summary>
    /// Name and CorrelationKey are plain strings, both copied by value; this class has no ref
    /// fields, so its clone shares nothing mutable with the source.
    /// </summary>
    [JsonObject] public class SdcMessage : lanrefen.generated.SdcBase
    {
        [JsonProperty("name")] public string Name = "";
        [JsonProperty("correlationKey")] public string CorrelationKey = "";

        public SdcMessage() { }
        public SdcMessage(SdcMessage source) : base(source)
        {
            Name = source.Name;
            CorrelationKey = source.CorrelationKey;
        }
        public virtual object Clone() { return new SdcMessage(this); }
        protected override string SdcJsonType { get { return "bpmn.def:Message-1.0.0"; } }
    }
    public class SdcMessageRef : lanrefen.generated.SdcRef
    {
        public SdcMessageRef(SdcMessageRef source) : base(source) { }
        public SdcMessageRef(string source) : base(source) { }
        public SdcMessageRef() : base("MESSAGE", Guid.NewGuid()) { }
        public SdcMessageRef(lanrefen.generated.SdcRef source) : base(source) { }
        public SdcMessageRef(Guid source) : base("MESSAGE", source) {}
        public static SdcMessageRef Empty = new SdcMessageRef(Guid.Empty);
    }

}
