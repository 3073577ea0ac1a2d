using static lanrefen.generated.SdcGeneratedFunctions;

namespace lanrefen.wf.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcMutex model instance.
	/// </summary>
	public class SdcMutexRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcMutexRef from an existing SdcMutexRef instance.
		/// </summary>
		public SdcMutexRef(SdcMutexRef source): base(source) {
		}

		/// <summary>
		/// Create a new SdcMutexRef from the string representation of a reference.
		/// e.g. "foo.lanrefen-SdcMutexRef~9e041ad5-a27a-42fd-8ea1-ef8200b3aa71"
		/// </summary>
		public SdcMutexRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcMutexRef as a new unique SdcMutexRef instance with the type "MUTEX".
		/// </summary>
		public SdcMutexRef() : base("MUTEX", System.Guid.NewGuid()) { }

		/// <summary>
		/// Create a new SdcMutexRef from an existing SDCRef instance.
		/// </summary>
		public SdcMutexRef(lanrefen.generated.SdcRef source) : base(source) { }

		/// <summary>
		/// Create a new SdcMutexRef from an existing GUID.
		/// </summary>
		public SdcMutexRef(System.Guid source) : base("MUTEX", source) {}

		// The empty value, with a GUID of zeros and the type MUTEX.
		public static SdcMutexRef Empty = new SdcMutexRef(System.Guid.Empty);
	}
}
