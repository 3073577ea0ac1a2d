using System;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.ws.v1_0_0;
using lanrefen.uq.v1_0_0;
using lanrefen.rt.v1_0_0;

namespace lanrefen.v1_0_0 {
	/// <summary>
	/// The catalog model provide data relevant to SDC subschemas.
	/// A catalog can also inherit information from other catalogs.
	/// </summary>
	[JsonObject]
	public class SdcCatalog : lanrefen.generated.SdcBase {
		/// <summary>
		/// Both members start as empty catalogs rather than null, which lets the copy constructor
		/// call Clone without a null check, unless deserialization sets them to null.
		/// </summary>
		[JsonProperty("uq")] public lanrefen.uq.v1_0_0.SdcUnitsAndQuantities Uq = new lanrefen.uq.v1_0_0.SdcUnitsAndQuantities();
		[JsonProperty("rt")] public lanrefen.rt.v1_0_0.SdcRichTypesCatalog Rt = new lanrefen.rt.v1_0_0.SdcRichTypesCatalog();

		/// <summary>
		/// Create a new SdcCatalog with default values.
		/// </summary>
		public SdcCatalog() {}

		/// <summary>
		/// Create a new SdcCatalog from an existing SdcCatalog instance.
		/// </summary>
		public SdcCatalog(SdcCatalog source) : base(source) {
			// Clone is used here instead of sharing, so the copy owns separate unit and rich-type
			// catalogs. The casts assume each Clone returns its own type.
			Uq = (lanrefen.uq.v1_0_0.SdcUnitsAndQuantities) source.Uq.Clone();
			Rt = (lanrefen.rt.v1_0_0.SdcRichTypesCatalog) source.Rt.Clone();
		}

		// Create and return a copy of this object.
		virtual public Object Clone() {
			return new SdcCatalog(this);
		}

		// The JSON-LD (lanrefen) type of an SdcCatalog instance.
		override protected string SdcJsonType {
			get => "lanrefen:Catalog-1.0.0";
		}
	}
}
