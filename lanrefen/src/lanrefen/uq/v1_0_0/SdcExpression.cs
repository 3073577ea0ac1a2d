/*
 * Serializable SdcReference that holds an expression as a plain string. Clone copies it through
 * the copy constructor, and because strings are immutable, sharing the value is enough.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcExpression
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcExpression : SdcReference {
	protected override string SdcJsonType => "lanrefen.uq:Expression-1.0.0";
	public override object Clone() => new SdcExpression(this);
	[JsonProperty("expression")]
	public string Expression = "";
	public SdcExpression() : base() { }
	public SdcExpression(SdcExpression source) : base(source as SdcReference) {
		this.Expression = source.Expression;
	}
}
}
