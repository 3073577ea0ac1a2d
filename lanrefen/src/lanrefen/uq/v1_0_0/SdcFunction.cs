/*
 * Abstract serializable base for the function kinds an entity can carry as SpecialFunction. It
 * holds only a Multiplier, default 0, which each subclass's copy constructor carries over through
 * this one.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcFunction
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public abstract class SdcFunction : lanrefen.generated.SdcBase {
	protected override string SdcJsonType => "lanrefen.uq:Function-1.0.0";
	public abstract object Clone();
	[JsonProperty("multiplier")]
	public double Multiplier = (double) 0;
	public SdcFunction() : base() { }
	public SdcFunction(SdcFunction source) : base(source as lanrefen.generated.SdcBase) {
		this.Multiplier = source.Multiplier;
	}
}
}
