using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcMaterialsDataEnrichmentOutputs model instance.
	/// </summary>
	public class SdcMaterialsDataEnrichmentOutputsRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentOutputsRef from an existing SdcMaterialsDataEnrichmentOutputsRef instance.
		/// </summary>
		public SdcMaterialsDataEnrichmentOutputsRef(SdcMaterialsDataEnrichmentOutputsRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentOutputsRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcMaterialsDataEnrichmentOutputsRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcMaterialsDataEnrichmentOutputsRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentOutputsRef as a new unique SdcMaterialsDataEnrichmentOutputsRef instance with the type "MATERIALSDATAENRICHMENTOUTPUTS".
		/// </summary>
		public SdcMaterialsDataEnrichmentOutputsRef() : base("MATERIALSDATAENRICHMENTOUTPUTS", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentOutputsRef from an existing SDCRef instance.
		/// </summary>
		public SdcMaterialsDataEnrichmentOutputsRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentOutputsRef from an existing GUID.
		/// </summary>
		public SdcMaterialsDataEnrichmentOutputsRef(System.Guid source) : base("MATERIALSDATAENRICHMENTOUTPUTS", source) {}

		// The empty value, with a GUID of zeros and the type MATERIALSDATAENRICHMENTOUTPUTS.
		public static SdcMaterialsDataEnrichmentOutputsRef Empty = new SdcMaterialsDataEnrichmentOutputsRef(System.Guid.Empty);
	}
}
