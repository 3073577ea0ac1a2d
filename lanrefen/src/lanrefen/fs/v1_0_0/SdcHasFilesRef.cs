namespace lanrefen.fs.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to an SdcHasFiles model instance.
	/// </summary>
	public class SdcHasFilesRef : lanrefen.generated.SdcRef {

		public SdcHasFilesRef(SdcHasFilesRef source) : base(source) { }

		public SdcHasFilesRef(string source) : base(source) { }

		public SdcHasFilesRef(string type, System.Guid source) : base(type, source) { }

		public SdcHasFilesRef(lanrefen.generated.SdcRef source) : base(source) { }
	}
}
