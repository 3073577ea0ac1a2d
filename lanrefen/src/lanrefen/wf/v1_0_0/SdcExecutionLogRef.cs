using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcExecutionLog model instance.
	/// </summary>
	public class SdcExecutionLogRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcExecutionLogRef from an existing SdcExecutionLogRef instance.
		/// </summary>
		public SdcExecutionLogRef(SdcExecutionLogRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcExecutionLogRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcExecutionLogRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcExecutionLogRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcExecutionLogRef as a new unique SdcExecutionLogRef instance with the type "EXECUTIONLOG".
		/// </summary>
		public SdcExecutionLogRef() : base("EXECUTIONLOG", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcExecutionLogRef from an existing SDCRef instance.
		/// </summary>
		public SdcExecutionLogRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcExecutionLogRef from an existing GUID.
		/// </summary>
		public SdcExecutionLogRef(System.Guid source) : base("EXECUTIONLOG", source) {}

		// The empty value, with a GUID of zeros and the type EXECUTIONLOG.
		public static SdcExecutionLogRef Empty = new SdcExecutionLogRef(System.Guid.Empty);
	}
}
