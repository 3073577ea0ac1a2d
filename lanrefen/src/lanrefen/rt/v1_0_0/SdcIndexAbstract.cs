/*
 * Abstract base for the index kinds SdcIndexArray, SdcIndexCompartmented and SdcIndexRange; it
 * holds no data and requires each kind to supply Clone.
 */
namespace lanrefen.rt.v1_0_0
{
	using Newtonsoft.Json;
	using lanrefen.generated;


	[JsonObject]
	public abstract class SdcIndexAbstract : SdcBase
	{
		public          abstract object          Clone();


		// Default Constructor
		public                                SdcIndexAbstract()
		{
		}

		// Source Constructor
		public                                SdcIndexAbstract(SdcIndexAbstract source): base (source)
		{
		}


		protected override string SdcJsonType { get { return "lanrefen.rt:IndexAbstract-1.0.0"; } }
	}
}
