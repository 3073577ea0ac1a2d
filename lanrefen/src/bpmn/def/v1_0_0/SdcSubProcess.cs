using System;

using Newtonsoft.Json;
using lanrefen.generated;

namespace bpmn.def.v1_0_0 {

	/// <summary>
	/// Represents a BPMN subprocess, a singular process execution within a larger process.
	/// </summary>
	[JsonObject]
	public class SdcSubProcess : SdcProcess {

		/// <summary>
		/// The type of subprocess, one of ('standard'|'sequential-multi-instance'|'parallel-multi-instance').
		/// </summary>
		[JsonProperty("type")]
		public SdcEnum_Type__SdcSubProcess Type;

		/// <summary>
		/// For a multi-instance type process, this property identifies the input parameter containing the collection object that multiple instances are applied against.
		/// </summary>
		[JsonProperty("inputCollection")]
		public string InputCollection = "";

		/// <summary>
		/// For a multi-instance type process, this property identifies the input parameter containing a single value object from the collection against which a single instance is applied.
		/// </summary>
		[JsonProperty("inputElement")]
		public string InputElement = "";

		/// <summary>
		/// For a multi-instance type process, this property identifies the output parameter containing the collection object that is changed by multiple instances.
		/// </summary>
		[JsonProperty("outputCollection")]
		public string OutputCollection = "";

		/// <summary>
		/// For a multi-instance type process, this property identifies the output parameter containing a single value object from the collection against which a single instance is changed.
		/// </summary>
		[JsonProperty("outputElement")]
		public string OutputElement = "";

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcSubProcess() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcSubProcess(SdcSubProcess source) : base(source) {
			// Type is an enum field with no initializer, so a fresh instance holds the enum's zero
			// value until it is set.
			Type = source.Type;
			// The four collection and element names are copied for every subprocess type. For the
			// standard type they are simply carried along with their default empty values.
			InputCollection = source.InputCollection;
			InputElement = source.InputElement;
			OutputCollection = source.OutputCollection;
			OutputElement = source.OutputElement;
		}

		/// <summary>
		/// This method returns a deep copy of the schema instance.
		/// </summary>
		override public Object Clone() { return (new SdcSubProcess(this)); }

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// SdcSubProcess derives from SdcProcess, so it also carries the messages, elements and
			// errors maps. This name overrides the process type name.
			get => "bpmn.def:SubProcess-1.0.0";
		}
	}

}
