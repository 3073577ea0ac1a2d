/*
 * SdcEntity subclass that adds a quantity name and a list of unit system references. Cloning runs
 * the SdcEntity copy first, then copies Quantity and Systems.
 */
using System.Linq;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcUnit
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcUnit : SdcEntity {
	protected override string SdcJsonType => "lanrefen.uq:Unit-1.0.0";
	public override object Clone() => new SdcUnit(this);
	[JsonProperty("quantity")]
	public string Quantity = "";
	[JsonProperty("systems")]
	public readonly System.Collections.Generic.List<SdcUnitSystemRef> Systems = new System.Collections.Generic.List<SdcUnitSystemRef>();
	public SdcUnit() : base() { }
	public SdcUnit(SdcUnit source) : base(source as SdcEntity) {
		this.Quantity = source.Quantity;
		// The list is new, but its SdcUnitSystemRef items are the same objects as the source's, so
		// changing one item shows through both.
		this.Systems = source.Systems.ToList();
	}
}
}
