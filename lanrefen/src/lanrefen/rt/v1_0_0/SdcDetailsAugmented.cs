/*
 * Extends other details, named by an SdcDetailsRef, with an optional extensible dimension and a
 * range set. Copying clones the dimension and the range set but keeps the same details reference.
 */
namespace lanrefen.rt.v1_0_0
{
	using Newtonsoft.Json;
	using lanrefen.mt.v1_0_0;


	[JsonObject]
	public class SdcDetailsAugmented: SdcDetailsAbstract
	{
		[JsonProperty("details")]
		public      SdcDetailsRef           Details = new SdcDetailsRef();

		[JsonProperty("extensibleDimension")]
		public      SdcDimension            ExtensibleDimension = null;

		[JsonProperty("rangeSet")]
		public      SdcSetAbstract          RangeSet = null;


		// Default Constructor
		public                            SdcDetailsAugmented()
		{
		}

		// Source Constructor
		public                            SdcDetailsAugmented(SdcDetailsAugmented source): base (source)
		{
			ExtensibleDimension  = source.ExtensibleDimension                    != null ? (SdcDimension)source.ExtensibleDimension.Clone() : null;
			RangeSet             = source.RangeSet                               != null ? (SdcSetAbstract)source.RangeSet.Clone() : null;
			// The reference object is shared rather than cloned, so the copy and the source point
			// to the same details through one object.
			Details              = source.Details;
		}


		// Clone (Polymorphic Copy)
		public override       object                 Clone() { return new SdcDetailsAugmented(this); }

		protected override string SdcJsonType { get { return "lanrefen.rt:DetailsAugmented-1.0.0"; } }
	}
}
