using System;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.wf.v1_0_0;
using lanrefen.mat.v1_0_0;
using bpmn.def.v1_0_0;

namespace lanrefen.wf.v1_0_0 {
	/// <summary>
	/// Instances of this type model process instances that
	/// MaterialsDataEnrichment processes in lanrefen.v1.009.
	/// </summary>
	[JsonObject]
	public class SdcMaterialsDataEnrichment : SdcExecution {
		[JsonProperty("inputs")] public SdcMaterialsDataEnrichmentInputs Inputs = new SdcMaterialsDataEnrichmentInputs();
		[JsonProperty("outputs")] public SdcMaterialsDataEnrichmentOutputs Outputs = new SdcMaterialsDataEnrichmentOutputs();

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichment with default values.
		/// </summary>
		public SdcMaterialsDataEnrichment() {}

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichment from an existing SdcMaterialsDataEnrichment instance.
		/// </summary>
		public SdcMaterialsDataEnrichment(SdcMaterialsDataEnrichment source) : base((SdcExecution) source) {
			// Clone gives this copy its own inputs and outputs objects, so edits to one enrichment
			// do not show in the other. The casts rely on each Clone returning its own type.
			Inputs = (SdcMaterialsDataEnrichmentInputs) source.Inputs.Clone();
			Outputs = (SdcMaterialsDataEnrichmentOutputs) source.Outputs.Clone();
		}

		// Create and return a copy of this object.
		override public Object Clone() {
			// Goes through the copy constructor, so the base SdcExecution state is copied before
			// the inputs and outputs.
			return new SdcMaterialsDataEnrichment(this);
		}

		// The JSON-LD (lanrefen) type of an SdcMaterialsDataEnrichment instance.
		override protected string SdcJsonType {
			// Serialized type tag. Changing it changes how stored instances are identified.
			get => "lanrefen.wf:MaterialsDataEnrichment-1.0.0";
		}
	}
}
