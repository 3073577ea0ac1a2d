using System;
using Newtonsoft.Json;

namespace lanrefen.mat.v1_0_0 {

	/// <summary>
	/// The materials subschema of a smart data contract.
	/// </summary>
	[JsonObject]
	public class SdcMaterials : lanrefen.generated.SdcBase {

		public SdcMaterials() {}

		public SdcMaterials(SdcMaterials source) : base(source) {}

		// Create and return a copy of this object.
		virtual public Object Clone() {
			return new SdcMaterials(this);
		}

		// The JSON-LD (lanrefen) type of an SdcMaterials instance.
		override protected string SdcJsonType {
			get => "lanrefen.mat:Materials-1.0.0";
		}
	}
}
