using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcSmartDataContract model instance.
	/// </summary>
	public class SdcSmartDataContractRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcSmartDataContractRef from an existing SdcSmartDataContractRef instance.
		/// </summary>
		public SdcSmartDataContractRef(SdcSmartDataContractRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcSmartDataContractRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcSmartDataContractRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcSmartDataContractRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcSmartDataContractRef as a new unique SdcSmartDataContractRef instance with the type "SMARTDATACONTRACT".
		/// </summary>
		public SdcSmartDataContractRef() : base("SMARTDATACONTRACT", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcSmartDataContractRef from an existing SDCRef instance.
		/// </summary>
		public SdcSmartDataContractRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcSmartDataContractRef from an existing GUID.
		/// </summary>
		public SdcSmartDataContractRef(System.Guid source) : base("SMARTDATACONTRACT", source) {}

		// The empty value, with a GUID of zeros and the type SMARTDATACONTRACT.
		public static SdcSmartDataContractRef Empty = new SdcSmartDataContractRef(System.Guid.Empty);
	}
}
