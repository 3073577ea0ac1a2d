/*
 * Typed SdcEntityRef for units. New references carry the tag "UNIT" with a given or freshly
 * generated Guid, and the other constructors forward their argument.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcUnitRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcUnitRef : SdcEntityRef {
	public SdcUnitRef(SdcUnitRef source) : base(source as SdcEntityRef) { }
	public SdcUnitRef(string source) : base(source) { }
	public SdcUnitRef() : base("UNIT", System.Guid.NewGuid()) { }
	public SdcUnitRef(SdcEntityRef source) : base(source) { }
	public SdcUnitRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcUnitRef(System.Guid source) : base("UNIT", source) { }
	public static SdcUnitRef Empty = new SdcUnitRef(System.Guid.Empty);
}
}
