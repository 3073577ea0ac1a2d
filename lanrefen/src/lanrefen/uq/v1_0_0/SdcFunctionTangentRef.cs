/*
 * Typed reference to a tangent function under SdcFunctionRef. References created here carry the
 * tag "FUNCTIONTANGENT" with a given or freshly generated Guid, and Empty is one shared instance
 * whose Guid is Guid.Empty.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionTangentRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcFunctionTangentRef : SdcFunctionRef {
	public SdcFunctionTangentRef(SdcFunctionTangentRef source) : base(source as SdcFunctionRef) { }
	public SdcFunctionTangentRef(string source) : base(source) { }
	public SdcFunctionTangentRef() : base("FUNCTIONTANGENT", System.Guid.NewGuid()) { }
	public SdcFunctionTangentRef(SdcFunctionRef source) : base(source) { }
	public SdcFunctionTangentRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcFunctionTangentRef(System.Guid source) : base("FUNCTIONTANGENT", source) { }
	public static SdcFunctionTangentRef Empty = new SdcFunctionTangentRef(System.Guid.Empty);
}
}
