/*
 * Function kind that adds an Offset, default 0, to the inherited Multiplier. The copy constructor
 * copies Offset here and leaves Multiplier to SdcFunction, so a clone carries both values.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionOffset
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcFunctionOffset : SdcFunction {
	protected override string SdcJsonType => "lanrefen.uq:FunctionOffset-1.0.0";
	public override object Clone() => new SdcFunctionOffset(this);
	[JsonProperty("offset")]
	public double Offset = (double) 0;
	public SdcFunctionOffset() : base() { }
	public SdcFunctionOffset(SdcFunctionOffset source) : base(source as SdcFunction) {
		this.Offset = source.Offset;
	}
}
}
