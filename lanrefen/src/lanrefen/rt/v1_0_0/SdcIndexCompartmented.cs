/*
 * An index split into named compartments, each holding its own index of any kind, so compartments
 * can nest inside one another.
 */
namespace lanrefen.rt.v1_0_0
{
	using Newtonsoft.Json;
	using System.Linq;
	using System.Collections.Generic;


	[JsonObject]
	public class SdcIndexCompartmented : SdcIndexAbstract
	{
		[JsonProperty("index")]
		public readonly Dictionary<string, SdcIndexAbstract>  Index = new Dictionary<string, SdcIndexAbstract>();


		// Default Constructor
		public                                SdcIndexCompartmented()
		{
		}

		// Source Constructor
		public                                SdcIndexCompartmented(SdcIndexCompartmented source): base (source)
		{
			// The copy gets a new dictionary with the same keys, but its SdcIndexAbstract values
			// are shared, not cloned. ToDictionary builds the new dictionary with the default
			// string comparer.
			Index                = source.Index.ToDictionary(entry => entry.Key, entry => entry.Value);
		}


		// Clone (Polymorphic Copy)
		public override       object          Clone() { return new SdcIndexCompartmented(this); }

		protected override string SdcJsonType { get { return "lanrefen.rt:IndexCompartmented-1.0.0"; } }
	}
}
