using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcSmartDataContractx model instance.
	/// </summary>
	public class SdcSmartDataContractxRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcSmartDataContractxRef from an existing SdcSmartDataContractxRef instance.
		/// </summary>
		public SdcSmartDataContractxRef(SdcSmartDataContractxRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcSmartDataContractxRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcSmartDataContractxRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcSmartDataContractxRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcSmartDataContractxRef as a new unique SdcSmartDataContractxRef instance with the type "SMARTDATACONTRACTX".
		/// </summary>
		public SdcSmartDataContractxRef() : base("SMARTDATACONTRACTX", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcSmartDataContractxRef from an existing SDCRef instance.
		/// </summary>
		public SdcSmartDataContractxRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcSmartDataContractxRef from an existing GUID.
		/// </summary>
		public SdcSmartDataContractxRef(System.Guid source) : base("SMARTDATACONTRACTX", source) {}

		// The empty value, with a GUID of zeros and the type SMARTDATACONTRACTX.
		public static SdcSmartDataContractxRef Empty = new SdcSmartDataContractxRef(System.Guid.Empty);
	}
}
