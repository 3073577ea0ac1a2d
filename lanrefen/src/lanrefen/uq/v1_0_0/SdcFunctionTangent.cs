/*
 * Tangent function kind that adds no fields; only its type tag separates it from the other
 * SdcFunction subclasses. Cloning copies Multiplier through the base constructor.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunctionTangent
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcFunctionTangent : SdcFunction {
	protected override string SdcJsonType => "lanrefen.uq:FunctionTangent-1.0.0";
	public override object Clone() => new SdcFunctionTangent(this);
	public SdcFunctionTangent() : base() { }
	public SdcFunctionTangent(SdcFunctionTangent source) : base(source as SdcFunction) {
	}
}
}
