using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.mat.v1_0_0;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// Instances of SdcMaterialsDataEnrichmentInputs models
	/// the inputs to an MaterialsDataEnrichment process.
	/// </summary>
	[JsonObject]
	public class SdcMaterialsDataEnrichmentInputs : lanrefen.generated.SdcBase {
		[JsonProperty("materialsToEnrich")] public readonly List<SdcMaterialRef> MaterialsToEnrich = new List<SdcMaterialRef>();
		[JsonProperty("saveFiles")] public SdcEnum_SaveFiles__SdcMaterialsDataEnrichmentInputs SaveFiles = SdcEnum_SaveFiles__SdcMaterialsDataEnrichmentInputs.None;
		/// <summary>
		/// DigimatVersion and Memory default to null, while Cpu defaults to an empty string. Code
		/// reading these fields should handle both.
		/// </summary>
		[JsonProperty("digimatVersion")] public String DigimatVersion = null;
		[JsonProperty("memory")] public String Memory = null;
		[JsonProperty("cpu")] public String Cpu = "";

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentInputs with default values.
		/// </summary>
		public SdcMaterialsDataEnrichmentInputs() {}

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentInputs from an existing SdcMaterialsDataEnrichmentInputs instance.
		/// </summary>
		public SdcMaterialsDataEnrichmentInputs(SdcMaterialsDataEnrichmentInputs source) : base(source) {
			// ToList makes a new list, so adding to or removing from it leaves the source
			// unchanged. The SdcMaterialRef items themselves are shared between both copies.
			MaterialsToEnrich = source.MaterialsToEnrich.ToList();
			// The enum and string fields below can be assigned directly. Enums are values and
			// strings are immutable.
			SaveFiles = source.SaveFiles;
			DigimatVersion = source.DigimatVersion;
			Memory = source.Memory;
			Cpu = source.Cpu;
		}

		// Create and return a copy of this object.
		virtual public Object Clone() {
			// Each call returns a new independent inputs object. The base SdcBase part is copied
			// by the base constructor.
			return new SdcMaterialsDataEnrichmentInputs(this);
		}

		// The JSON-LD (lanrefen) type of an SdcMaterialsDataEnrichmentInputs instance.
		override protected string SdcJsonType {
			get => "lanrefen.wf:MaterialsDataEnrichmentInputs-1.0.0";
		}
	}
}
