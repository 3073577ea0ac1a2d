/*
 * Function kind with no fields of its own; only its type tag sets it apart. Clone copies the
 * inherited Multiplier through the SdcFunction copy constructor.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionBinaryLog
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcFunctionBinaryLog : SdcFunction {
	protected override string SdcJsonType => "lanrefen.uq:FunctionBinaryLog-1.0.0";
	public override object Clone() => new SdcFunctionBinaryLog(this);
	public SdcFunctionBinaryLog() : base() { }
	public SdcFunctionBinaryLog(SdcFunctionBinaryLog source) : base(source as SdcFunction) {
	}
}
}
