using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcMaterialsDataEnrichment model instance.
	/// </summary>
	public class SdcMaterialsDataEnrichmentRef : SdcExecutionRef {

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentRef from an existing SdcMaterialsDataEnrichmentRef instance.
		/// </summary>
		public SdcMaterialsDataEnrichmentRef(SdcMaterialsDataEnrichmentRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcMaterialsDataEnrichmentRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcMaterialsDataEnrichmentRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentRef as a new unique SdcMaterialsDataEnrichmentRef instance with the type "MATERIALSDATAENRICHMENT".
		/// </summary>
		public SdcMaterialsDataEnrichmentRef() : base("MATERIALSDATAENRICHMENT", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentRef from an existing SdcExecutionRef instance.
		/// </summary>
		public SdcMaterialsDataEnrichmentRef(SdcExecutionRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentRef from an existing SdcExecutableRef instance.
		/// </summary>
		public SdcMaterialsDataEnrichmentRef(SdcExecutableRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentRef from an existing SDCRef instance.
		/// </summary>
		public SdcMaterialsDataEnrichmentRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcMaterialsDataEnrichmentRef from an existing GUID.
		/// </summary>
		public SdcMaterialsDataEnrichmentRef(System.Guid source) : base("MATERIALSDATAENRICHMENT", source) {}

		// The empty value, with a GUID of zeros and the type MATERIALSDATAENRICHMENT.
		public static SdcMaterialsDataEnrichmentRef Empty = new SdcMaterialsDataEnrichmentRef(System.Guid.Empty);
	}
}
