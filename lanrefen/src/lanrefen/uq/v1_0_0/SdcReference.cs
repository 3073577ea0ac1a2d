/*
 * Abstract serializable base with no fields of its own, shared by SdcExpression and
 * SdcSystemByName. Each subclass implements Clone through its own copy constructor.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcReference
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public abstract class SdcReference : lanrefen.generated.SdcBase {
	protected override string SdcJsonType => "lanrefen.uq:Reference-1.0.0";
	public abstract object Clone();
	public SdcReference() : base() { }
	public SdcReference(SdcReference source) : base(source as lanrefen.generated.SdcBase) {
	}
}
}
