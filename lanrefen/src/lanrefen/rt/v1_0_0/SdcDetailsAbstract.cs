/*
 * Abstract base that SdcDetails, SdcDetailsAugmented and SdcDetailsReference derive from; it adds
 * no data and only requires a Clone override.
 */
namespace lanrefen.rt.v1_0_0
{
	using Newtonsoft.Json;
	using lanrefen.generated;


	[JsonObject]
	public abstract class SdcDetailsAbstract : SdcBase
	{
		public          abstract object          Clone();


		// Default Constructor
		public                                SdcDetailsAbstract()
		{
		}

		// Source Constructor
		public                                SdcDetailsAbstract(SdcDetailsAbstract source): base (source)
		{
		}


		protected override string SdcJsonType { get { return "lanrefen.rt:DetailsAbstract-1.0.0"; } }
	}
}
