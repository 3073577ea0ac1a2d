/*
 * SdcEntity subclass that adds a Related string. Cloning first copies names, symbols and nested
 * objects in SdcEntity, then Related, which is shared as an immutable string.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcQuantity
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcQuantity : SdcEntity {
	protected override string SdcJsonType => "lanrefen.uq:Quantity-1.0.0";
	public override object Clone() => new SdcQuantity(this);
	[JsonProperty("related")]
	public string Related = "";
	public SdcQuantity() : base() { }
	public SdcQuantity(SdcQuantity source) : base(source as SdcEntity) {
		this.Related = source.Related;
	}
}
}
