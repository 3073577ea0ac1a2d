namespace lanrefen.fs.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to a file.
	/// </summary>
	public class SdcFileRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcFileRef from the string representation of a reference.
		/// </summary>
		public SdcFileRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcFileRef as a new unique instance with the type "FILE".
		/// </summary>
		public SdcFileRef() : base("FILE", System.Guid.NewGuid()) { }
	}
}
