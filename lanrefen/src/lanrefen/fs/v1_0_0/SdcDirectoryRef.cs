namespace lanrefen.fs.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to a directory.
	/// </summary>
	public class SdcDirectoryRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcDirectoryRef from the string representation of a reference.
		/// </summary>
		public SdcDirectoryRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcDirectoryRef as a new unique instance with the type "DIRECTORY".
		/// </summary>
		public SdcDirectoryRef() : base("DIRECTORY", System.Guid.NewGuid()) { }
	}
}
