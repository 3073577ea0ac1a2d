using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcProcessInstance model instance.
	/// </summary>
	public class SdcProcessInstanceRef : SdcExecutableRef {

		/// <summary>
		/// Create a new SdcProcessInstanceRef from an existing SdcProcessInstanceRef instance.
		/// </summary>
		public SdcProcessInstanceRef(SdcProcessInstanceRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcProcessInstanceRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcProcessInstanceRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcProcessInstanceRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcProcessInstanceRef as a new unique SdcProcessInstanceRef instance with the type "PROCESSINSTANCE".
		/// </summary>
		public SdcProcessInstanceRef() : base("PROCESSINSTANCE", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcProcessInstanceRef from an existing SdcExecutableRef instance.
		/// </summary>
		public SdcProcessInstanceRef(SdcExecutableRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcProcessInstanceRef from an existing SDCRef instance.
		/// </summary>
		public SdcProcessInstanceRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcProcessInstanceRef from a type and an existing GUID.
		/// </summary>
		public SdcProcessInstanceRef(string type, System.Guid source) : base(type, source) {}

		// The empty value, with a GUID of zeros and the type PROCESSINSTANCE.
		public static SdcProcessInstanceRef Empty = new SdcProcessInstanceRef("PROCESSINSTANCE", System.Guid.Empty);
	}
}
