/*
 * An index given as an explicit list of long values; each copy gets its own list.
 */
namespace lanrefen.rt.v1_0_0
{
	using System.Linq;
	using System.Collections.Generic;
	using Newtonsoft.Json;


	[JsonObject]
	public class SdcIndexArray : SdcIndexAbstract
	{
		[JsonProperty("array")]
		public readonly List<long>             Array = new List<long>();


		// Default Constructor
		public                                SdcIndexArray()
		{
		}

		// Source Constructor
		public                                SdcIndexArray(SdcIndexArray source): base (source)
		{
			// Longs are value types, so the copied list is fully independent: changing either list
			// leaves the other as it was.
			Array                = source.Array.ToList();
		}


		// Clone (Polymorphic Copy)
		public override       object          Clone() { return new SdcIndexArray(this); }

		protected override string SdcJsonType { get { return "lanrefen.rt:IndexArray-1.0.0"; } }
	}
}
