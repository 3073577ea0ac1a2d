using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

using lanrefen.generated;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// Provides opaque input and output data parameters for BPMN scheduling of tasks, subprocesses, and services.
	/// </summary>

	[JsonObject]
	public class SdcExecutionGeneric : SdcBase {

		/// <summary>
		/// A map of input references, keyed by parameter name.
		/// </summary>

		[JsonProperty("inputs")]
		public readonly Dictionary<string, SdcRef> Inputs = new Dictionary<string, SdcRef>();

		/// <summary>
		/// A map of output references, keyed by parameter name.
		/// </summary>

		[JsonProperty("outputs")]
		public readonly Dictionary<string, SdcRef> Outputs = new Dictionary<string, SdcRef>();

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcExecutionGeneric() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcExecutionGeneric(SdcExecutionGeneric source) : base(source) {
			// The parameter maps are rebuilt so that keys added or removed on the copy stay
			// separate from the source.
			Inputs = source.Inputs.ToDictionary(entry => entry.Key, entry => entry.Value);
			Outputs = source.Outputs.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		/// <summary>
		/// This methods returns a deep copy of a schema instance.
		/// </summary>
		virtual public Object Clone() { return (new SdcExecutionGeneric(this)); }

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// Versioned type name for generic execution parameters.
			get => "lanrefen.wf:ExecutionGeneric-1.0.0";
		}
	}

}
