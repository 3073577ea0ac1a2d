using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcExecution model instance.
	/// </summary>
	public class SdcExecutionRef : SdcExecutableRef {

		/// <summary>
		/// Create a new SdcExecutionRef from an existing SdcExecutionRef instance.
		/// </summary>
		public SdcExecutionRef(SdcExecutionRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcExecutionRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcExecutionRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcExecutionRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcExecutionRef as a new unique SdcExecutionRef instance with the type "EXECUTION".
		/// </summary>
		public SdcExecutionRef() : base("EXECUTION", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcExecutionRef from an existing SdcExecutableRef instance.
		/// </summary>
		public SdcExecutionRef(SdcExecutableRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcExecutionRef from an existing SDCRef instance.
		/// </summary>
		public SdcExecutionRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcExecutionRef from a type and an existing GUID.
		/// </summary>
		public SdcExecutionRef(string type, System.Guid source) : base(type, source) {}

		// The empty value, with a GUID of zeros and the type EXECUTION.
		public static SdcExecutionRef Empty = new SdcExecutionRef("EXECUTION", System.Guid.Empty);
	}
}
