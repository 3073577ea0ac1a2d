/*
 * Serializable unit system with a name, a reference to the system it inherits from, two nullable
 * flags and notes. Clone copies each field through the copy constructor.
 */
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace lanrefen.uq.v1_0_0 {
///<summary>
///SdcUnitSystem
///<value>Version: 1.0.0</value>
///</summary>
[JsonObject]
public class SdcUnitSystem : lanrefen.generated.SdcBase {
	protected override string SdcJsonType => "lanrefen.uq:UnitSystem-1.0.0";
	public virtual object Clone() => new SdcUnitSystem(this);
	[JsonProperty("name")]
	public string Name = "";
	/// <summary>
	/// Defaults to a new SdcUnitSystemRef, so each fresh unit system starts with its own random
	/// Guid here rather than an empty reference.
	/// </summary>
	[JsonProperty("inherits")]
	public SdcUnitSystemRef Inherits = new SdcUnitSystemRef();
	/// <summary>
	/// Starts as false rather than null, though the nullable type still allows null.
	/// </summary>
	[JsonProperty("category")]
	public System.Nullable<bool> Category = new System.Nullable<bool>(false);
	[JsonProperty("historical")]
	public System.Nullable<bool> Historical = new System.Nullable<bool>(false);
	[JsonProperty("notes")]
	public string Notes = "";
	public SdcUnitSystem() : base() { }
	public SdcUnitSystem(SdcUnitSystem source) : base(source as lanrefen.generated.SdcBase) {
		this.Name = source.Name;
		// Inherits is assigned, not cloned, so the copy and its source share one SdcUnitSystemRef
		// object.
		this.Inherits = source.Inherits;
		this.Category = source.Category;
		this.Historical = source.Historical;
		this.Notes = source.Notes;
	}
}
}
