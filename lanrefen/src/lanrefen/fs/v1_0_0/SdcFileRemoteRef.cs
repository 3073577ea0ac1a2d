namespace lanrefen.fs.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to a remote file.
	/// </summary>
	public class SdcFileRemoteRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcFileRemoteRef from the string representation of a reference.
		/// </summary>
		public SdcFileRemoteRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcFileRemoteRef as a new unique instance with the type "FILEREMOTE".
		/// </summary>
		public SdcFileRemoteRef() : base("FILEREMOTE", System.Guid.NewGuid()) { }
	}
}
