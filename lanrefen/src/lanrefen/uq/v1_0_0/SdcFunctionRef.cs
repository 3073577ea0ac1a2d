/*
 * Base typed reference for functions. Besides the fixed "FUNCTION" tag, it accepts a caller-given
 * tag with a Guid, which each of the function-specific reference types uses to pass its own tag.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcFunctionRef : lanrefen.generated.SdcRef {
	public SdcFunctionRef(SdcFunctionRef source) : base(source as lanrefen.generated.SdcRef) { }
	public SdcFunctionRef(string source) : base(source) { }
	public SdcFunctionRef() : base("FUNCTION", System.Guid.NewGuid()) { }
	public SdcFunctionRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcFunctionRef(string type, System.Guid source) : base(type, source) { }
	public static SdcFunctionRef Empty = new SdcFunctionRef("FUNCTION", System.Guid.Empty);
}
}
