using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// Instances of SdcMaterialsDataEnrichmentOutputs models
	/// the outputs from an MaterialsDataEnrichment process.
	/// </summary>
	[JsonObject]
	public class SdcMaterialsDataEnrichmentOutputs : lanrefen.generated.SdcBase {
		/// <summary>
		/// Readonly only stops the field from being reassigned outside constructors. Entries can
		/// still be added or removed.
		/// </summary>
		[JsonProperty("estimatedProperties")] public readonly Dictionary<String, String> EstimatedProperties = new Dictionary<String, String>();

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentOutputs with default values.
		/// </summary>
		public SdcMaterialsDataEnrichmentOutputs() {}

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentOutputs from an existing SdcMaterialsDataEnrichmentOutputs instance.
		/// </summary>
		public SdcMaterialsDataEnrichmentOutputs(SdcMaterialsDataEnrichmentOutputs source) : base(source) {
			// ToDictionary builds a new map with the same keys and values. Because keys and values
			// are immutable strings, the copy is fully independent of the source.
			EstimatedProperties = source.EstimatedProperties.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		// Create and return a copy of this object.
		virtual public Object Clone() {
			// Used by SdcMaterialsDataEnrichment when it copies itself.
			return new SdcMaterialsDataEnrichmentOutputs(this);
		}

		// The JSON-LD (lanrefen) type of an SdcMaterialsDataEnrichmentOutputs instance.
		override protected string SdcJsonType {
			get => "lanrefen.wf:MaterialsDataEnrichmentOutputs-1.0.0";
		}
	}
}
