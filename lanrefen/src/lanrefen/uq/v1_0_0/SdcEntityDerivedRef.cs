/*
 * Typed SdcRef for derived entities. New instances pair the tag "ENTITYDERIVED" with a given or
 * fresh Guid, and the other constructors forward an existing reference or string unchanged.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcEntityDerivedRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcEntityDerivedRef : lanrefen.generated.SdcRef {
	public SdcEntityDerivedRef(SdcEntityDerivedRef source) : base(source as lanrefen.generated.SdcRef) { }
	public SdcEntityDerivedRef(string source) : base(source) { }
	public SdcEntityDerivedRef() : base("ENTITYDERIVED", System.Guid.NewGuid()) { }
	public SdcEntityDerivedRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcEntityDerivedRef(System.Guid source) : base("ENTITYDERIVED", source) { }
	public static SdcEntityDerivedRef Empty = new SdcEntityDerivedRef(System.Guid.Empty);
}
}
