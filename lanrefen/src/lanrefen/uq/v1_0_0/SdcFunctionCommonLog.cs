/*
 * Function kind that adds nothing to SdcFunction; only its type tag sets it apart. Cloning keeps
 * the inherited Multiplier through the base copy constructor.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionCommonLog
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcFunctionCommonLog : SdcFunction {
	protected override string SdcJsonType => "lanrefen.uq:FunctionCommonLog-1.0.0";
	public override object Clone() => new SdcFunctionCommonLog(this);
	public SdcFunctionCommonLog() : base() { }
	public SdcFunctionCommonLog(SdcFunctionCommonLog source) : base(source as SdcFunction) {
	}
}
}
