/*
 * Typed SdcEntityRef for quantities. Constructors that make a reference pass the tag "QUANTITY"
 * with a given Guid, or with a newly drawn one when called without arguments; the rest forward
 * their argument.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcQuantityRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcQuantityRef : SdcEntityRef {
	public SdcQuantityRef(SdcQuantityRef source) : base(source as SdcEntityRef) { }
	public SdcQuantityRef(string source) : base(source) { }
	public SdcQuantityRef() : base("QUANTITY", System.Guid.NewGuid()) { }
	public SdcQuantityRef(SdcEntityRef source) : base(source) { }
	public SdcQuantityRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcQuantityRef(System.Guid source) : base("QUANTITY", source) { }
	public static SdcQuantityRef Empty = new SdcQuantityRef(System.Guid.Empty);
}
}
