/*
 * SdcReference subclass that refers to a system by a name string, empty by default. Clone returns
 * a new instance whose System string is copied by the copy constructor.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcSystemByName
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcSystemByName : SdcReference {
	protected override string SdcJsonType => "lanrefen.uq:SystemByName-1.0.0";
	public override object Clone() => new SdcSystemByName(this);
	[JsonProperty("system")]
	public string System = "";
	public SdcSystemByName() : base() { }
	public SdcSystemByName(SdcSystemByName source) : base(source as SdcReference) {
		this.System = source.System;
	}
}
}
