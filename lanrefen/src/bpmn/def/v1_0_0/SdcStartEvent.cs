using System;

using Newtonsoft.Json;

using lanrefen.generated;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a BPMN event, usually a process.
	/// </summary>
	[JsonObject]
	public class SdcStartEvent : SdcProcessTaskElement {

		/// <summary>
		/// One of (\"process\"|\"message\"), indicating the kind of event.
		/// </summary>
		[JsonProperty("type")]
		public string Type = "";

		/// <summary>
		/// If this is a message-type event, this is the identifier of the message from the parent process' message collection.
		/// </summary>
		[JsonProperty("messageId")]
		public string MessageId = "";

		/// <summary>
		/// If this is a message-type event, this is the message associated with this event.
		/// </summary>
		[JsonProperty("messageRef")]
		public SdcMessageRef MessageRef = new SdcMessageRef();

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcStartEvent() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcStartEvent(SdcStartEvent source) : base(source) {
			// Type is a free string rather than an enum, so values outside the documented kinds
			// are not rejected at this point.
			Type = source.Type;
			MessageId = source.MessageId;
			// MessageId and MessageRef are copied independently, and nothing here checks that they
			// agree with each other.
			MessageRef = source.MessageRef;
		}

		/// <summary>
		/// This methods returns a deep copy of a schema instance.
		/// </summary>
		override public Object Clone() { return (new SdcStartEvent(this)); }

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// Versioned type name for start events.
			get => "bpmn.def:StartEvent-1.0.0";
		}
	}

}
