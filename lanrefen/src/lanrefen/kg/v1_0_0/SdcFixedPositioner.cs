/*
 * Positioner kind that adds no fields to SdcPositionerBase; only its type tag and Clone set it
 * apart, and copying relies on the base copy constructor.
 */
using Newtonsoft.Json;

using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;


using lanrefen.kg.v1_0_0;


namespace lanrefen.kg.v1_0_0
{
	[JsonObject]
	public partial class SdcFixedPositioner : SdcPositionerBase
	{

		public SdcFixedPositioner() : base()
		{
		}

		public SdcFixedPositioner(SdcFixedPositioner source) : base (source)
		{
		}

		public override object Clone() => new SdcFixedPositioner(this);

		protected override string SdcJsonType
		{
			get
			{ return "lanrefen.kg:FixedPositioner-1.0.0"; }
		}


	}
}
