/*
 * Typed reference to an offset function under SdcFunctionRef. New references carry the tag
 * "FUNCTIONOFFSET" with either a given Guid or a fresh one, and Empty is a single shared
 * Guid.Empty instance.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionOffsetRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcFunctionOffsetRef : SdcFunctionRef {
	public SdcFunctionOffsetRef(SdcFunctionOffsetRef source) : base(source as SdcFunctionRef) { }
	public SdcFunctionOffsetRef(string source) : base(source) { }
	public SdcFunctionOffsetRef() : base("FUNCTIONOFFSET", System.Guid.NewGuid()) { }
	public SdcFunctionOffsetRef(SdcFunctionRef source) : base(source) { }
	public SdcFunctionOffsetRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcFunctionOffsetRef(System.Guid source) : base("FUNCTIONOFFSET", source) { }
	public static SdcFunctionOffsetRef Empty = new SdcFunctionOffsetRef(System.Guid.Empty);
}
}
