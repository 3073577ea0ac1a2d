/*
 * Models a nonconformance record as nine free-form string fields, each defaulting to the empty
 * string, plus a reference type tagged NCR. Clone calls the copy constructor, which copies each
 * field after the base constructor runs. Strings are immutable, so later edits to either object do
 * not affect the other.
 */
namespace lanrefen.ws.qu.v1_0_0 {
	using Newtonsoft.Json;
	using System;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public class SdcNCR: lanrefen.generated.SdcBase {

		[JsonProperty("item")] public String Item = "";
		[JsonProperty("part")] public String Part = "";
		[JsonProperty("partName")] public String PartName = "";
		[JsonProperty("supplier")] public String Supplier = "";
		/// <summary>
		/// Quantity is kept as text, so this class does no numeric parsing or range check on it.
		/// </summary>
		[JsonProperty("quantity")] public String Quantity = "";
		[JsonProperty("lot")] public String Lot = "";
		[JsonProperty("defect")] public String Defect = "";
		[JsonProperty("event")] public String Event = "";
		[JsonProperty("cause")] public String Cause = "";

		public SdcNCR(): base() {
		}

		public SdcNCR(SdcNCR source): base(source) {
			this.Item = source.Item;
			this.Part = source.Part;
			this.PartName = source.PartName;
			this.Supplier = source.Supplier;
			this.Quantity = source.Quantity;
			this.Lot = source.Lot;
			this.Defect = source.Defect;
			this.Event = source.Event;
			this.Cause = source.Cause;
		}

		public virtual object Clone() {
			return new SdcNCR(this);
		}
	
		#region SdcJsonType
		protected override String SdcJsonType => "lanrefen.ws.qu:NCR-1.0.0";
		#endregion
	}
	
	public class SdcNCRRef: lanrefen.generated.SdcRef {
		/// <summary>
		/// A new reference receives a random Guid, and Empty pairs the NCR tag with Guid.Empty.
		/// </summary>
		public SdcNCRRef(): base("NCR", Guid.NewGuid()) {}
		public SdcNCRRef(SdcNCRRef source): base(source) {}
		public SdcNCRRef(String source): base(source) {}
		public SdcNCRRef(lanrefen.generated.SdcRef source): base(source) {}
		public SdcNCRRef(Guid source): base("NCR", source) {}
		public static SdcNCRRef Empty = new SdcNCRRef(Guid.Empty);
	}
}
