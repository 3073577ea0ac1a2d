using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcWorkflow model instance.
	/// </summary>
	public class SdcWorkflowRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcWorkflowRef from an existing SdcWorkflowRef instance.
		/// </summary>
		public SdcWorkflowRef(SdcWorkflowRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcWorkflowRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcWorkflowRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcWorkflowRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcWorkflowRef as a new unique SdcWorkflowRef instance with the type "WORKFLOW".
		/// </summary>
		public SdcWorkflowRef() : base("WORKFLOW", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcWorkflowRef from an existing SDCRef instance.
		/// </summary>
		public SdcWorkflowRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcWorkflowRef from an existing GUID.
		/// </summary>
		public SdcWorkflowRef(System.Guid source) : base("WORKFLOW", source) {}

		// The empty value, with a GUID of zeros and the type WORKFLOW.
		public static SdcWorkflowRef Empty = new SdcWorkflowRef(System.Guid.Empty);
	}
}
