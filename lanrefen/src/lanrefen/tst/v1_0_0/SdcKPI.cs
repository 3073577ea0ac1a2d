/*
 * Serializable KPI record that extends SdcBusinessEntity with a metric quantity, an optional
 * target measure, an evaluator expression and a text description. The copy constructor deep-copies
 * the nested objects, so a cloned KPI can be edited without touching its source.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.tst.v1_0_0 {
///<summary>
///SdcKPI
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcKPI : lanrefen.prd.v1_0_0.SdcBusinessEntity {
	protected override string SdcJsonType => "lanrefen.tst:KPI-1.0.0";
	public override object Clone() => new SdcKPI(this);
	[JsonProperty("metric")]
	public lanrefen.uq.v1_0_0.SdcQuantity Metric = new lanrefen.uq.v1_0_0.SdcQuantity();
	[JsonProperty("target")]
	public lanrefen.rt.v1_0_0.SdcSimpleMeasureAbstract Target = null;
	[JsonProperty("evaluator")]
	public lanrefen.uq.v1_0_0.SdcExpression Evaluator = new lanrefen.uq.v1_0_0.SdcExpression();
	[JsonProperty("description")]
	public string Description = "";
	public SdcKPI() : base() { }
	public SdcKPI(SdcKPI source) : base(source as lanrefen.prd.v1_0_0.SdcBusinessEntity) {
		this.Metric = (lanrefen.uq.v1_0_0.SdcQuantity) source.Metric.Clone();
		// Target starts as null and is optional, so it is cloned only when set. Metric and
		// Evaluator are cloned with no null check and must be non-null before copying.
		this.Target = (source.Target != null) ? (lanrefen.rt.v1_0_0.SdcSimpleMeasureAbstract) source.Target.Clone() : null;
		this.Evaluator = (lanrefen.uq.v1_0_0.SdcExpression) source.Evaluator.Clone();
		this.Description = source.Description;
	}
}
}
