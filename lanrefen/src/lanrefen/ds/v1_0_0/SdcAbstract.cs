using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.ds.v1_0_0
{
	/// <summary>
	/// Root of the data-set classes; each concrete subclass returns a copy of its own runtime type.
	/// </summary>
	[JsonObject]
	public abstract class SdcAbstract : SdcBase
	{
		public abstract object Clone();

		public SdcAbstract() : base() {}

		public SdcAbstract(SdcAbstract source) : base(source) {}
	}
}
