/*
 * Typed reference to an expression, derived from SdcReferenceRef. Constructors that create a value
 * pass the tag "EXPRESSION" with a given or freshly generated Guid; the rest forward their
 * argument.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcExpressionRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcExpressionRef : SdcReferenceRef {
	public SdcExpressionRef(SdcExpressionRef source) : base(source as SdcReferenceRef) { }
	public SdcExpressionRef(string source) : base(source) { }
	public SdcExpressionRef() : base("EXPRESSION", System.Guid.NewGuid()) { }
	public SdcExpressionRef(SdcReferenceRef source) : base(source) { }
	public SdcExpressionRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcExpressionRef(System.Guid source) : base("EXPRESSION", source) { }
	public static SdcExpressionRef Empty = new SdcExpressionRef(System.Guid.Empty);
}
}
