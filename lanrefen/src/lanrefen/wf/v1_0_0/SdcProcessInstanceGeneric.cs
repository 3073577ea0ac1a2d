using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.wf.v1_0_0;
using bpmn.def.v1_0_0;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// Instances of SdcProcessInstanceGeneric models
	/// ProcessInstance processes that are not for recognized types of process instances.
	/// </summary>
	[JsonObject]
	public class SdcProcessInstanceGeneric : SdcProcessInstance {
		/// <summary>
		/// Inputs and outputs are keyed by name, as an open-ended map for processes that have no
		/// dedicated typed class.
		/// </summary>
		[JsonProperty("inputs")] public readonly Dictionary<String, lanrefen.generated.SdcRef> Inputs = new Dictionary<String, lanrefen.generated.SdcRef>();
		[JsonProperty("outputs")] public readonly Dictionary<String, lanrefen.generated.SdcRef> Outputs = new Dictionary<String, lanrefen.generated.SdcRef>();

		/// <summary>
		/// Create a new SdcProcessInstanceGeneric with default values.
		/// </summary>
		public SdcProcessInstanceGeneric() {}

		/// <summary>
		/// Create a new SdcProcessInstanceGeneric from an existing SdcProcessInstanceGeneric instance.
		/// </summary>
		public SdcProcessInstanceGeneric(SdcProcessInstanceGeneric source) : base((SdcProcessInstance) source) {
			// Each map is rebuilt, so adding or removing keys affects only this instance. The
			// SdcRef values are shared with the source.
			Inputs = source.Inputs.ToDictionary(entry => entry.Key, entry => entry.Value);
			Outputs = source.Outputs.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		// Create and return a copy of this object.
		override public Object Clone() {
			// Copies the base process instance state first, then both maps.
			return new SdcProcessInstanceGeneric(this);
		}

		// The JSON-LD (lanrefen) type of an SdcProcessInstanceGeneric instance.
		override protected string SdcJsonType {
			// Serialized type tag. Instances of unrecognized process kinds carry this tag.
			get => "lanrefen.wf:ProcessInstanceGeneric-1.0.0";
		}
	}
}
