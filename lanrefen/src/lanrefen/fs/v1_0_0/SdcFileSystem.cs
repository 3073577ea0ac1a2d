using System;
using Newtonsoft.Json;

namespace lanrefen.fs.v1_0_0 {

	/// <summary>
	/// The file-system subschema of a smart data contract.
	/// </summary>
	[JsonObject]
	public class SdcFileSystem : lanrefen.generated.SdcBase {

		public SdcFileSystem() {}

		public SdcFileSystem(SdcFileSystem source) : base(source) {}

		// Create and return a copy of this object.
		virtual public Object Clone() {
			return new SdcFileSystem(this);
		}

		// The JSON-LD (lanrefen) type of an SdcFileSystem instance.
		override protected string SdcJsonType {
			get => "lanrefen.fs:FileSystem-1.0.0";
		}
	}
}
