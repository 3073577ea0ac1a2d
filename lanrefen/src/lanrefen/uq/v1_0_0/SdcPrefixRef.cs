/*
 * Typed SdcEntityRef for prefixes. It passes the tag "PREFIX" with a given or fresh Guid through
 * the tag-taking SdcEntityRef constructor; the other constructors forward unchanged.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcPrefixRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcPrefixRef : SdcEntityRef {
	public SdcPrefixRef(SdcPrefixRef source) : base(source as SdcEntityRef) { }
	public SdcPrefixRef(string source) : base(source) { }
	public SdcPrefixRef() : base("PREFIX", System.Guid.NewGuid()) { }
	public SdcPrefixRef(SdcEntityRef source) : base(source) { }
	public SdcPrefixRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcPrefixRef(System.Guid source) : base("PREFIX", source) { }
	public static SdcPrefixRef Empty = new SdcPrefixRef(System.Guid.Empty);
}
}
