/*
 * Typed SdcRef for entities. Unlike the leaf reference types, it has a constructor that takes the
 * tag, which SdcPrefixRef, SdcQuantityRef and SdcUnitRef use to pass their own tags.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcEntityRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcEntityRef : lanrefen.generated.SdcRef {
	public SdcEntityRef(SdcEntityRef source) : base(source as lanrefen.generated.SdcRef) { }
	public SdcEntityRef(string source) : base(source) { }
	public SdcEntityRef() : base("ENTITY", System.Guid.NewGuid()) { }
	public SdcEntityRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcEntityRef(string type, System.Guid source) : base(type, source) { }
	public static SdcEntityRef Empty = new SdcEntityRef("ENTITY", System.Guid.Empty);
}
}
