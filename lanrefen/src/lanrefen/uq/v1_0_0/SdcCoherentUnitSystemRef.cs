/*
 * Typed reference to a coherent unit system, built on SdcRef. Constructors either forward an
 * existing reference or string, or pair the tag "COHERENTUNITSYSTEM" with a given or freshly drawn
 * Guid.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcCoherentUnitSystemRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcCoherentUnitSystemRef : lanrefen.generated.SdcRef {
	public SdcCoherentUnitSystemRef(SdcCoherentUnitSystemRef source) : base(source as lanrefen.generated.SdcRef) { }
	public SdcCoherentUnitSystemRef(string source) : base(source) { }
	public SdcCoherentUnitSystemRef() : base("COHERENTUNITSYSTEM", System.Guid.NewGuid()) { }
	public SdcCoherentUnitSystemRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcCoherentUnitSystemRef(System.Guid source) : base("COHERENTUNITSYSTEM", source) { }
	/// <summary>
	/// One static instance built from Guid.Empty, shared by every use.
	/// </summary>
	public static SdcCoherentUnitSystemRef Empty = new SdcCoherentUnitSystemRef(System.Guid.Empty);
}
}
