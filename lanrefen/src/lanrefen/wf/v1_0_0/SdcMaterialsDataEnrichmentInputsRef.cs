using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcMaterialsDataEnrichmentInputs model instance.
	/// </summary>
	public class SdcMaterialsDataEnrichmentInputsRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentInputsRef from an existing SdcMaterialsDataEnrichmentInputsRef instance.
		/// </summary>
		public SdcMaterialsDataEnrichmentInputsRef(SdcMaterialsDataEnrichmentInputsRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentInputsRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcMaterialsDataEnrichmentInputsRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcMaterialsDataEnrichmentInputsRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentInputsRef as a new unique SdcMaterialsDataEnrichmentInputsRef instance with the type "MATERIALSDATAENRICHMENTINPUTS".
		/// </summary>
		public SdcMaterialsDataEnrichmentInputsRef() : base("MATERIALSDATAENRICHMENTINPUTS", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentInputsRef from an existing SDCRef instance.
		/// </summary>
		public SdcMaterialsDataEnrichmentInputsRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentInputsRef from an existing GUID.
		/// </summary>
		public SdcMaterialsDataEnrichmentInputsRef(System.Guid source) : base("MATERIALSDATAENRICHMENTINPUTS", source) {}

		// The empty value, with a GUID of zeros and the type MATERIALSDATAENRICHMENTINPUTS.
		public static SdcMaterialsDataEnrichmentInputsRef Empty = new SdcMaterialsDataEnrichmentInputsRef(System.Guid.Empty);
	}
}
