namespace lanrefen.mat.v1_0_0 {

	/// <summary>
	/// An SDCRef instance that refers to a material.
	/// </summary>
	public class SdcMaterialRef : lanrefen.generated.SdcRef {

		/// <summary>
		/// Create a new SdcMaterialRef from the string representation of a reference.
		/// </summary>
		public SdcMaterialRef(string source) : base(source) { }

		/// <summary>
		/// Create a new SdcMaterialRef as a new unique instance with the type "MATERIAL".
		/// </summary>
		public SdcMaterialRef() : base("MATERIAL", System.Guid.NewGuid()) { }
	}
}
