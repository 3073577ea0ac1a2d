/*
 * Typed SdcReferenceRef for system-by-name references. The Guid and parameterless constructors tag
 * with "SYSTEMBYNAME", the parameterless one drawing a new Guid each call, and the others forward
 * a string or reference unchanged.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcSystemByNameRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcSystemByNameRef : SdcReferenceRef {
	public SdcSystemByNameRef(SdcSystemByNameRef source) : base(source as SdcReferenceRef) { }
	public SdcSystemByNameRef(string source) : base(source) { }
	public SdcSystemByNameRef() : base("SYSTEMBYNAME", System.Guid.NewGuid()) { }
	public SdcSystemByNameRef(SdcReferenceRef source) : base(source) { }
	public SdcSystemByNameRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcSystemByNameRef(System.Guid source) : base("SYSTEMBYNAME", source) { }
	public static SdcSystemByNameRef Empty = new SdcSystemByNameRef(System.Guid.Empty);
}
}
