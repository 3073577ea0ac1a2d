/*
 * Typed SdcFunctionRef for square-root functions. The Guid and parameterless constructors tag with
 * "FUNCTIONSQRT", the parameterless one drawing a new Guid per call, and the other constructors
 * forward their argument as is.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionSqrtRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcFunctionSqrtRef : SdcFunctionRef {
	public SdcFunctionSqrtRef(SdcFunctionSqrtRef source) : base(source as SdcFunctionRef) { }
	public SdcFunctionSqrtRef(string source) : base(source) { }
	public SdcFunctionSqrtRef() : base("FUNCTIONSQRT", System.Guid.NewGuid()) { }
	public SdcFunctionSqrtRef(SdcFunctionRef source) : base(source) { }
	public SdcFunctionSqrtRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcFunctionSqrtRef(System.Guid source) : base("FUNCTIONSQRT", source) { }
	public static SdcFunctionSqrtRef Empty = new SdcFunctionSqrtRef(System.Guid.Empty);
}
}
