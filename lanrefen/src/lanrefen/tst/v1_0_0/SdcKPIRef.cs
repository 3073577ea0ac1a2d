/*
 * Typed reference to a KPI record: each constructor forwards to SdcBusinessEntityRef, and the ones
 * that build a new value pair the fixed tag "KPI" with a Guid.
 */
namespace lanrefen.tst.v1_0_0 {
///<summary>
///SdcKPIRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcKPIRef : lanrefen.prd.v1_0_0.SdcBusinessEntityRef {
	public SdcKPIRef(SdcKPIRef source) : base(source as lanrefen.prd.v1_0_0.SdcBusinessEntityRef) { }
	public SdcKPIRef(string source) : base(source) { }
	/// <summary>
	/// Draws a fresh Guid on every call, so each call yields a new identifier.
	/// </summary>
	public SdcKPIRef() : base("KPI", System.Guid.NewGuid()) { }
	public SdcKPIRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source) : base(source) { }
	public SdcKPIRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source) : base(source) { }
	public SdcKPIRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcKPIRef(System.Guid source) : base("KPI", source) { }
	public static SdcKPIRef Empty = new SdcKPIRef(System.Guid.Empty);
}
}
