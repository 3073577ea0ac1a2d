/*
 * Typed SdcFunctionRef for common-log functions. Values built here use the tag "FUNCTIONCOMMONLOG"
 * with a given or new Guid, and constructors that take a string or another reference pass it
 * straight to the base class.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionCommonLogRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcFunctionCommonLogRef : SdcFunctionRef {
	public SdcFunctionCommonLogRef(SdcFunctionCommonLogRef source) : base(source as SdcFunctionRef) { }
	public SdcFunctionCommonLogRef(string source) : base(source) { }
	public SdcFunctionCommonLogRef() : base("FUNCTIONCOMMONLOG", System.Guid.NewGuid()) { }
	public SdcFunctionCommonLogRef(SdcFunctionRef source) : base(source) { }
	public SdcFunctionCommonLogRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcFunctionCommonLogRef(System.Guid source) : base("FUNCTIONCOMMONLOG", source) { }
	public static SdcFunctionCommonLogRef Empty = new SdcFunctionCommonLogRef(System.Guid.Empty);
}
}
