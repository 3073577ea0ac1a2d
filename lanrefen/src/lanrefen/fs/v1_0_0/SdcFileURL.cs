using System;
using Newtonsoft.Json;

namespace lanrefen.fs.v1_0_0 {

	/// <summary>
	/// A file given by its URL.
	/// </summary>
	[JsonObject]
	public class SdcFileURL : lanrefen.generated.SdcBase {

		public SdcFileURL() {}

		public SdcFileURL(SdcFileURL source) : base(source) {}

		// Create and return a copy of this object.
		virtual public Object Clone() {
			return new SdcFileURL(this);
		}

		// The JSON-LD (lanrefen) type of an SdcFileURL instance.
		override protected string SdcJsonType {
			get => "lanrefen.fs:FileURL-1.0.0";
		}
	}
}
