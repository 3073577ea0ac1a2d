/*
 * Typed SdcRef for a units-and-quantities catalogue. The Guid and parameterless constructors
 * attach the tag "UNITSANDQUANTITIES", the parameterless one with a fresh Guid, and Empty is one
 * shared Guid.Empty instance.
 */
namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcUnitsAndQuantitiesRef
///<value>Version: 1.0.0</value>
///</summary>
public class SdcUnitsAndQuantitiesRef : lanrefen.generated.SdcRef {
	public SdcUnitsAndQuantitiesRef(SdcUnitsAndQuantitiesRef source) : base(source as lanrefen.generated.SdcRef) { }
	public SdcUnitsAndQuantitiesRef(string source) : base(source) { }
	public SdcUnitsAndQuantitiesRef() : base("UNITSANDQUANTITIES", System.Guid.NewGuid()) { }
	public SdcUnitsAndQuantitiesRef(lanrefen.generated.SdcRef source) : base(source) { }
	public SdcUnitsAndQuantitiesRef(System.Guid source) : base("UNITSANDQUANTITIES", source) { }
	public static SdcUnitsAndQuantitiesRef Empty = new SdcUnitsAndQuantitiesRef(System.Guid.Empty);
}
}
