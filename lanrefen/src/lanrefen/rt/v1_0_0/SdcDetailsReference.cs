/*
 * Details that stand for other details through an SdcDetailsAbstractRef, so the target can be of
 * any details kind. The copy shares the reference object with its source.
 */
namespace lanrefen.rt.v1_0_0
{
	using Newtonsoft.Json;
	using lanrefen.generated;


	[JsonObject]
	public class SdcDetailsReference : SdcDetailsAbstract
	{
		/// <summary>
		/// The default value comes from the SdcDetailsAbstractRef default constructor, which tags a
		/// new Guid with "DETAILSABSTRACT".
		/// </summary>
		[JsonProperty("reference")]
		public      SdcDetailsAbstractRef Reference = new SdcDetailsAbstractRef();


		// Default Constructor
		public                                SdcDetailsReference()
		{
		}

		// Source Constructor
		public                                SdcDetailsReference(SdcDetailsReference source): base (source)
		{
			Reference            = source.Reference;
		}


		// Clone (Polymorphic Copy)
		public override       object          Clone() { return new SdcDetailsReference(this); }

		protected override string SdcJsonType { get { return "lanrefen.rt:DetailsReference-1.0.0"; } }
	}
}
