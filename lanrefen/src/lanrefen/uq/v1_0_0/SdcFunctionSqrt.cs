/*
 * Square-root function kind with no fields beyond Multiplier; its type tag sets it apart. Clone
 * keeps the Multiplier through the base copy constructor.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionSqrt
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcFunctionSqrt : SdcFunction {
	protected override string SdcJsonType => "lanrefen.uq:FunctionSqrt-1.0.0";
	public override object Clone() => new SdcFunctionSqrt(this);
	public SdcFunctionSqrt() : base() { }
	public SdcFunctionSqrt(SdcFunctionSqrt source) : base(source as SdcFunction) {
	}
}
}
