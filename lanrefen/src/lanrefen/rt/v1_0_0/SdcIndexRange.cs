/*
 * An index described by three longs, Start, End and Step, which are all zero by default and are
 * copied as plain values.
 */
namespace lanrefen.rt.v1_0_0
{
	using Newtonsoft.Json;


	[JsonObject]
	public class SdcIndexRange : SdcIndexAbstract
	{
		/// <summary>
		/// The three values are stored exactly as given; nothing in this class checks how they
		/// relate to one another.
		/// </summary>
		[JsonProperty("start")]
		public      long	                 Start = 0;

		[JsonProperty("end")]
		public      long                    End = 0;

		[JsonProperty("step")]
		public      long                    Step = 0;


		// Default Constructor
		public                                SdcIndexRange()
		{
		}

		// Source Constructor
		public                                SdcIndexRange(SdcIndexRange source): base (source)
		{
			Start                = source.Start;
			End                  = source.End;
			Step                 = source.Step;
		}


		// Clone (Polymorphic Copy)
		public override       object          Clone() { return new SdcIndexRange(this); }

		protected override string SdcJsonType { get { return "lanrefen.rt:IndexRange-1.0.0"; } }
	}
}
