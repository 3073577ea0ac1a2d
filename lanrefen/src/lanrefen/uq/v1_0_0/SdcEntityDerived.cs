/*
 * Serializable pair of a defining expression and a numeric value, used as the type of
 * SdcEntity.DerivedFrom. Clone deep-copies the expression through this copy constructor.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcEntityDerived
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcEntityDerived : lanrefen.generated.SdcBase {
	protected override string SdcJsonType => "lanrefen.uq:EntityDerived-1.0.0";
	public virtual object Clone() => new SdcEntityDerived(this);
	[JsonProperty("definition")]
	public SdcExpression Definition = new SdcExpression();
	[JsonProperty("value")]
	public double Value = (double) 0;
	public SdcEntityDerived() : base() { }
	public SdcEntityDerived(SdcEntityDerived source) : base(source as lanrefen.generated.SdcBase) {
		// Definition is cloned with no null check, so it must be set before copying.
		this.Definition = (SdcExpression) source.Definition.Clone();
		this.Value = source.Value;
	}
}
}
