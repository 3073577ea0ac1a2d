/*
 * Feed positioner record: a backlash compensation setting plus travel limits, accuracy,
 * repeatability, maximum and rapid rates, acceleration, deceleration and gear ratio, each stored
 * under a camelCase JSON name. The copy constructor copies every field after the base copy, and
 * Clone goes through it.
 */
using Newtonsoft.Json;

using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;


using lanrefen.kg.v1_0_0;


namespace lanrefen.kg.v1_0_0
{
	[JsonObject]
	public partial class SdcFeedPositioner : SdcPositionerBase
	{
		[JsonProperty("backlashCompensation")]
		public SdcEnum_BacklashCompensation__SdcFeedPositioner BacklashCompensation;

		/// <summary>
		/// Both limits start at 0, so an unset positioner spans 0 to 0; nothing here checks that
		/// LowerLimit is at most UpperLimit.
		/// </summary>
		[JsonProperty("lowerLimit")]
		public double LowerLimit = 0;

		[JsonProperty("upperLimit")]
		public double UpperLimit = 0;

		[JsonProperty("accuracy")]
		public double Accuracy = 0;

		[JsonProperty("repeatability")]
		public double Repeatability = 0;

		[JsonProperty("maximumRate")]
		public double MaximumRate = 0;

		[JsonProperty("rapidRate")]
		public double RapidRate = 0;

		[JsonProperty("acceleration")]
		public double Acceleration = 0;

		[JsonProperty("deceleration")]
		public double Deceleration = 0;

		[JsonProperty("gearRatio")]
		public double GearRatio = 0;

		public SdcFeedPositioner() : base()
		{
		}

		public SdcFeedPositioner(SdcFeedPositioner source) : base (source)
		{

			// Every field here is a value type, so plain assignment leaves the copy independent of
			// the source.
			this.LowerLimit = source.LowerLimit;

			this.UpperLimit = source.UpperLimit;

			this.BacklashCompensation = source.BacklashCompensation;

			this.Accuracy = source.Accuracy;

			this.Repeatability = source.Repeatability;

			this.MaximumRate = source.MaximumRate;

			this.RapidRate = source.RapidRate;

			this.Acceleration = source.Acceleration;

			this.Deceleration = source.Deceleration;

			this.GearRatio = source.GearRatio;
		}

		public override object Clone() => new SdcFeedPositioner(this);

		protected override string SdcJsonType
		{
			get
			{ return "lanrefen.kg:FeedPositioner-1.0.0"; }
		}


	}
}
