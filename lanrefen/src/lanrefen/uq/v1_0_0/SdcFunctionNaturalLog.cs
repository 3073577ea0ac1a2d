/*
 * Function kind with no fields, marked only by its type tag. Clone returns a new instance whose
 * Multiplier is copied by the SdcFunction copy constructor.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionNaturalLog
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcFunctionNaturalLog : SdcFunction {
	protected override string SdcJsonType => "lanrefen.uq:FunctionNaturalLog-1.0.0";
	public override object Clone() => new SdcFunctionNaturalLog(this);
	public SdcFunctionNaturalLog() : base() { }
	public SdcFunctionNaturalLog(SdcFunctionNaturalLog source) : base(source as SdcFunction) {
	}
}
}
