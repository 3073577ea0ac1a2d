using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

using lanrefen.generated;

namespace bpmn.def.v1_0_0 {
	/// <summary>
	/// Represents a complete business process, including command flow and data flow.
	/// A process is an activity that can have multiple start and end events, along with corresponding tasks,
	/// sequence flows, and message flows that define the flow of operation through the tasks.
	/// </summary>

	[JsonObject]
	public abstract class SdcProcess : SdcProcessTaskElement {

		/// <summary>
		/// A map of messages recognized by the process, keyed by message identifier.
		/// </summary>

		[JsonProperty("message")]
		public readonly Dictionary<string, SdcMessage> Message = new Dictionary<string, SdcMessage>();

		/// <summary>
		/// Indicates whether or not the process can be run independent of a calling process.
		/// </summary>

		[JsonProperty("isExecutable")]
		public bool IsExecutable = false;

		/// <summary>
		/// A map of elements owned by the process, keyed by element identifier.
		/// </summary>

		[JsonProperty("elements")]
		public readonly Dictionary<string, SdcProcessElement> Elements = new Dictionary<string, SdcProcessElement>();

		/// <summary>
		/// A map of errors thrown by the process, keyed by error identifier.
		/// </summary>

		[JsonProperty("error")]
		public readonly Dictionary<string, SdcError> Error = new Dictionary<string, SdcError>();

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcProcess() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcProcess(SdcProcess source) : base(source) {
			// A new dictionary of cloned values is built for each map, so editing the copy's maps
			// or their messages, elements and errors leaves the source unchanged. The readonly
			// fields can only be reassigned here, inside a constructor.
			Message = source.Message.ToDictionary(entry => entry.Key, entry => (SdcMessage)entry.Value.Clone());
			IsExecutable = source.IsExecutable;
			Elements = source.Elements.ToDictionary(entry => entry.Key, entry => (SdcProcessElement)entry.Value.Clone());
			Error = source.Error.ToDictionary(entry => entry.Key, entry => (SdcError)entry.Value.Clone());
		}

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// This versioned name tags serialized processes. Changing it changes the type name
			// written to JSON, so data stored under the old name would no longer carry the same
			// tag.
			get => "bpmn.def:Process-1.0.0";
		}
	}

}
