/*
 * Typed SdcFunctionRef for natural-log functions. Constructors from a string, an SdcRef or an
 * SdcFunctionRef forward unchanged, while the Guid and parameterless ones attach the tag
 * "FUNCTIONNATURALLOG"; the parameterless one uses a freshly generated Guid.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionNaturalLogRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcFunctionNaturalLogRef : SdcFunctionRef {
	public SdcFunctionNaturalLogRef(SdcFunctionNaturalLogRef source) : base(source as SdcFunctionRef) { }
	public SdcFunctionNaturalLogRef(string source) : base(source) { }
	public SdcFunctionNaturalLogRef() : base("FUNCTIONNATURALLOG", System.Guid.NewGuid()) { }
	public SdcFunctionNaturalLogRef(SdcFunctionRef source) : base(source) { }
	public SdcFunctionNaturalLogRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcFunctionNaturalLogRef(System.Guid source) : base("FUNCTIONNATURALLOG", source) { }
	public static SdcFunctionNaturalLogRef Empty = new SdcFunctionNaturalLogRef(System.Guid.Empty);
}
}
