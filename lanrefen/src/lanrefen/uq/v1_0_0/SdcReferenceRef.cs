/*
 * Base typed SdcRef for references. Its tag-taking constructor lets SdcExpressionRef and
 * SdcSystemByNameRef supply their own tags, while Empty uses the tag "REFERENCE" with Guid.Empty.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcReferenceRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcReferenceRef : lanrefen.generated.SdcRef {
	public SdcReferenceRef(SdcReferenceRef source) : base(source as lanrefen.generated.SdcRef) { }
	public SdcReferenceRef(string source) : base(source) { }
	public SdcReferenceRef() : base("REFERENCE", System.Guid.NewGuid()) { }
	public SdcReferenceRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcReferenceRef(string type, System.Guid source) : base(type, source) { }
	public static SdcReferenceRef Empty = new SdcReferenceRef("REFERENCE", System.Guid.Empty);
}
}
