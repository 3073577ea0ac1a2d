/*
 * Serializable catalogue that keeps prefixes, units, quantities, unit systems and coherent unit
 * systems in five string-keyed dictionaries. Clone goes through the copy constructor, which
 * rebuilds each dictionary with ToDictionary. The copy can then gain or lose entries on its own,
 * while the stored objects themselves stay shared.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcUnitsAndQuantities
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcUnitsAndQuantities : lanrefen.generated.SdcBase {
	protected override string SdcJsonType => "lanrefen.uq:UnitsAndQuantities-1.0.0";
	public virtual object Clone() => new SdcUnitsAndQuantities(this);
	[JsonProperty("prefixes")]
	public readonly System.Collections.Generic.Dictionary<string, SdcPrefix> Prefixes = new System.Collections.Generic.Dictionary<string, SdcPrefix>();
	[JsonProperty("units")]
	public readonly System.Collections.Generic.Dictionary<string, SdcUnit> Units = new System.Collections.Generic.Dictionary<string, SdcUnit>();
	[JsonProperty("quantities")]
	public readonly System.Collections.Generic.Dictionary<string, SdcQuantity> Quantities = new System.Collections.Generic.Dictionary<string, SdcQuantity>();
	[JsonProperty("systems")]
	public readonly System.Collections.Generic.Dictionary<string, SdcUnitSystem> Systems = new System.Collections.Generic.Dictionary<string, SdcUnitSystem>();
	[JsonProperty("coherentSystems")]
	public readonly System.Collections.Generic.Dictionary<string, SdcCoherentUnitSystem> CoherentSystems = new System.Collections.Generic.Dictionary<string, SdcCoherentUnitSystem>();
	public SdcUnitsAndQuantities() : base() { }
	public SdcUnitsAndQuantities(SdcUnitsAndQuantities source) : base(source as lanrefen.generated.SdcBase) {
		// ToDictionary keeps the same keys and value objects. For example, editing the SdcPrefix
		// stored under a key in the copy changes the source's entry too, but removing that key
		// from the copy does not. Key clashes cannot occur, because the source keys are already
		// unique.
		this.Prefixes = source.Prefixes.ToDictionary(entry => entry.Key, entry => entry.Value);
		this.Units = source.Units.ToDictionary(entry => entry.Key, entry => entry.Value);
		this.Quantities = source.Quantities.ToDictionary(entry => entry.Key, entry => entry.Value);
		this.Systems = source.Systems.ToDictionary(entry => entry.Key, entry => entry.Value);
		this.CoherentSystems = source.CoherentSystems.ToDictionary(entry => entry.Key, entry => entry.Value);
	}
}
}
