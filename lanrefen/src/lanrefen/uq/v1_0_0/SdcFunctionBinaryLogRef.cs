/*
 * Typed reference to a binary-log function, derived from SdcFunctionRef. The parameterless
 * constructor draws a new Guid on each call, while Empty holds one shared instance built from
 * Guid.Empty under the tag "FUNCTIONBINARYLOG".
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionBinaryLogRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcFunctionBinaryLogRef : SdcFunctionRef {
	public SdcFunctionBinaryLogRef(SdcFunctionBinaryLogRef source) : base(source as SdcFunctionRef) { }
	public SdcFunctionBinaryLogRef(string source) : base(source) { }
	public SdcFunctionBinaryLogRef() : base("FUNCTIONBINARYLOG", System.Guid.NewGuid()) { }
	public SdcFunctionBinaryLogRef(SdcFunctionRef source) : base(source) { }
	public SdcFunctionBinaryLogRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcFunctionBinaryLogRef(System.Guid source) : base("FUNCTIONBINARYLOG", source) { }
	public static SdcFunctionBinaryLogRef Empty = new SdcFunctionBinaryLogRef(System.Guid.Empty);
}
}
