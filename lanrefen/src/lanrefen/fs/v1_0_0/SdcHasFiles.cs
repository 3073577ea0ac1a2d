using System;
using Newtonsoft.Json;

namespace lanrefen.fs.v1_0_0 {

	/// <summary>
	/// Base of the models that carry files; each subclass supplies its own copy and JSON type.
	/// </summary>
	[JsonObject]
	public abstract class SdcHasFiles : lanrefen.generated.SdcBase {

		public SdcHasFiles() {}

		public SdcHasFiles(SdcHasFiles source) : base(source) {}

		// Create and return a copy of this object.
		public abstract Object Clone();
	}
}
