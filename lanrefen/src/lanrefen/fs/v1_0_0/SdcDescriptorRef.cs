namespace lanrefen.fs.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to a file or directory descriptor.
	/// </summary>
	public class SdcDescriptorRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcDescriptorRef from the string representation of a reference.
		/// </summary>
		public SdcDescriptorRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcDescriptorRef as a new unique instance with the type "DESCRIPTOR".
		/// </summary>
		public SdcDescriptorRef() : base("DESCRIPTOR", System.Guid.NewGuid()) { }
	}
}
