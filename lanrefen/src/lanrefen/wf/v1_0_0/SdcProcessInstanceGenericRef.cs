using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcProcessInstanceGeneric model instance.
	/// </summary>
	public class SdcProcessInstanceGenericRef : SdcProcessInstanceRef {

		/// <summary>
		/// Create a new SdcProcessInstanceGenericRef from an existing SdcProcessInstanceGenericRef instance.
		/// </summary>
		public SdcProcessInstanceGenericRef(SdcProcessInstanceGenericRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcProcessInstanceGenericRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcProcessInstanceGenericRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcProcessInstanceGenericRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcProcessInstanceGenericRef as a new unique SdcProcessInstanceGenericRef instance with the type "PROCESSINSTANCEGENERIC".
		/// </summary>
		public SdcProcessInstanceGenericRef() : base("PROCESSINSTANCEGENERIC", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcProcessInstanceGenericRef from an existing SdcProcessInstanceRef instance.
		/// </summary>
		public SdcProcessInstanceGenericRef(SdcProcessInstanceRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcProcessInstanceGenericRef from an existing SdcExecutableRef instance.
		/// </summary>
		public SdcProcessInstanceGenericRef(SdcExecutableRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcProcessInstanceGenericRef from an existing SDCRef instance.
		/// </summary>
		public SdcProcessInstanceGenericRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcProcessInstanceGenericRef from an existing GUID.
		/// </summary>
		public SdcProcessInstanceGenericRef(System.Guid source) : base("PROCESSINSTANCEGENERIC", source) {}

		// The empty value, with a GUID of zeros and the type PROCESSINSTANCEGENERIC.
		public static SdcProcessInstanceGenericRef Empty = new SdcProcessInstanceGenericRef(System.Guid.Empty);
	}
}
