/*
 * Abstract serializable base for named entities such as prefixes, units and quantities, holding
 * names, symbols, an optional derivation and an optional special function. Subclasses implement
 * Clone by calling this copy constructor, which builds fresh name and symbol lists and clones the
 * nested objects.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcEntity
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public abstract class SdcEntity : lanrefen.generated.SdcBase {
	protected override string SdcJsonType => "lanrefen.uq:Entity-1.0.0";
	public abstract object Clone();
	[JsonProperty("name")]
	public string Name = "";
	[JsonProperty("otherNames")]
	public readonly System.Collections.Generic.List<string> OtherNames = new System.Collections.Generic.List<string>();
	[JsonProperty("symbol")]
	public string Symbol = "";
	[JsonProperty("otherSymbols")]
	public readonly System.Collections.Generic.List<string> OtherSymbols = new System.Collections.Generic.List<string>();
	[JsonProperty("prefixType")]
	public SdcEnum_PrefixType__SdcEntity PrefixType;
	[JsonProperty("derivedFrom")]
	public SdcEntityDerived DerivedFrom = null;
	[JsonProperty("specialFunction")]
	public SdcFunction SpecialFunction = null;
	[JsonProperty("notes")]
	public string Notes = "";
	public SdcEntity() : base() { }
	public SdcEntity(SdcEntity source) : base(source as lanrefen.generated.SdcBase) {
		this.Name = source.Name;
		// ToList gives the copy its own list, so adding or removing names on either side leaves
		// the other unchanged. A readonly field can be assigned like this only inside a
		// constructor.
		this.OtherNames = source.OtherNames.ToList();
		this.Symbol = source.Symbol;
		this.OtherSymbols = source.OtherSymbols.ToList();
		this.PrefixType = source.PrefixType;
		this.DerivedFrom = (source.DerivedFrom != null) ? (SdcEntityDerived) source.DerivedFrom.Clone() : null;
		// Clone dispatches virtually, so the copy keeps the concrete subclass; for example, an
		// SdcFunctionOffset stays an SdcFunctionOffset with its Offset and Multiplier.
		this.SpecialFunction = (source.SpecialFunction != null) ? (SdcFunction) source.SpecialFunction.Clone() : null;
		this.Notes = source.Notes;
	}
}
}
