namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcUnitSystemRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcUnitSystemRef : lanrefen.generated.SdcRef {
	public SdcUnitSystemRef(SdcUnitSystemRef source) : base(source as lanrefen.generated.SdcRef) { }
	public SdcUnitSystemRef(string source) : base(source) { }
	/// <summary>
	/// Fresh GUID per call under the UNITSYSTEM tag; SdcUnitSystem's default Inherits is built this
	/// way.
	/// </summary>
	public SdcUnitSystemRef() : base("UNITSYSTEM", System.Guid.NewGuid()) { }
	public SdcUnitSystemRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcUnitSystemRef(System.Guid source) : base("UNITSYSTEM", source) { }
	public static SdcUnitSystemRef Empty = new SdcUnitSystemRef(System.Guid.Empty);
}
}
