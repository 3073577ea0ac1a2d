/*
 * SdcEntity subclass that adds a numeric Value, default 0. Clone runs the SdcEntity copy
 * constructor for names, symbols and nested objects, then copies Value.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcPrefix
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcPrefix : SdcEntity {
	protected override string SdcJsonType => "lanrefen.uq:Prefix-1.0.0";
	public override object Clone() => new SdcPrefix(this);
	[JsonProperty("value")]
	public double Value = (double) 0;
	public SdcPrefix() : base() { }
	public SdcPrefix(SdcPrefix source) : base(source as SdcEntity) {
		this.Value = source.Value;
	}
}
}
