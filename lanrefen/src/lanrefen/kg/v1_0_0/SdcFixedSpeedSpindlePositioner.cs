/*
 * Fixed-speed spindle positioner holding a rate, acceleration, deceleration, gear ratio and a flag
 * for an index pulse at 0, each stored under a camelCase JSON name.
 */
using Newtonsoft.Json;

using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;


using lanrefen.kg.v1_0_0;


namespace lanrefen.kg.v1_0_0
{
	[JsonObject]
	public partial class SdcFixedSpeedSpindlePositioner : SdcPositionerBase
	{
		[JsonProperty("rate")]
		public double Rate = 0;

		[JsonProperty("acceleration")]
		public double Acceleration = 0;

		[JsonProperty("deceleration")]
		public double Deceleration = 0;

		/// <summary>
		/// Starts false, as the numeric fields start at 0, until set or read from JSON.
		/// </summary>
		[JsonProperty("hasIndexPulseAt0")]
		public bool HasIndexPulseAt0 = false;

		[JsonProperty("gearRatio")]
		public double GearRatio = 0;

		public SdcFixedSpeedSpindlePositioner() : base()
		{
		}

		public SdcFixedSpeedSpindlePositioner(SdcFixedSpeedSpindlePositioner source) : base (source)
		{

			// Every field is a value type, so after these assignments the copy no longer depends
			// on the source.
			this.Rate = source.Rate;

			this.Acceleration = source.Acceleration;

			this.Deceleration = source.Deceleration;

			this.HasIndexPulseAt0 = source.HasIndexPulseAt0;

			this.GearRatio = source.GearRatio;
		}

		public override object Clone() => new SdcFixedSpeedSpindlePositioner(this);

		protected override string SdcJsonType
		{
			get
			{ return "lanrefen.kg:FixedSpeedSpindlePositioner-1.0.0"; }
		}


	}
}
