using Newtonsoft.Json;

using bpmn.def.v1_0_0;

namespace lanrefen.wf.v1_0_0 {
	/// <summary>
	/// Metadata describing a work scheduled for execution within a BPMN process.
	/// This class should not be instantiated directly.
	/// </summary>

	[JsonObject]
	public abstract class SdcExecution : SdcExecutable {

		/// <summary>
		/// The identifier of the process definition from the registry.
		/// </summary>

		[JsonProperty("definition")]
		public SdcProcessRef Definition = new SdcProcessRef();

		/// <summary>
		/// This no-argument constructor is only for use by the deserializer.
		/// </summary>
		public SdcExecution() { }

		/// <summary>
		/// This copy constructor deeply copies all properties of the source into a new instance.
		/// </summary>
		public SdcExecution(SdcExecution source) : base(source) {
			// The definition reference is assigned directly, so the copy names the same process
			// definition as the source.
			Definition = source.Definition;
		}

		/// <summary>
		/// This method returns the type handled by this schema instance.
		/// </summary>
		protected override string SdcJsonType {
			// Intermediate type name, replaced by concrete execution types.
			get => "lanrefen.wf:Execution-1.0.0";
		}
	}

}
