using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcCatalog model instance.
	/// </summary>
	public class SdcCatalogRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcCatalogRef from an existing SdcCatalogRef instance.
		/// </summary>
		public SdcCatalogRef(SdcCatalogRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcCatalogRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcCatalogRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcCatalogRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcCatalogRef as a new unique SdcCatalogRef instance with the type "CATALOG".
		/// </summary>
		public SdcCatalogRef() : base("CATALOG", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcCatalogRef from an existing SDCRef instance.
		/// </summary>
		public SdcCatalogRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcCatalogRef from an existing GUID.
		/// </summary>
		public SdcCatalogRef(System.Guid source) : base("CATALOG", source) {}

		// The empty value, with a GUID of zeros and the type CATALOG.
		public static SdcCatalogRef Empty = new SdcCatalogRef(System.Guid.Empty);
	}
}
