/*
 * Business entity that wraps a single kinematic graph ref, so such a ref can be stored wherever an
 * SdcBusinessEntity is expected, such as SdcNode.Properties.
 */
using Newtonsoft.Json;

using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;
using lanrefen.prd.v1_0_0;


using lanrefen.kg.v1_0_0;
using lanrefen.vm.v1_0_0;



namespace lanrefen.kg.v1_0_0
{
	[JsonObject]
	public partial class SdcKinematicGraphReference : SdcBusinessEntity
	{
		[JsonProperty("reference")]
		public SdcKinematicGraphRef Reference = new SdcKinematicGraphRef();

		public SdcKinematicGraphReference() : base()
		{
		}

		public SdcKinematicGraphReference(SdcKinematicGraphReference source) : base (source)
		{

			// The ref object is shared with the source, not copied.
			this.Reference = source.Reference;
		}

		public override object Clone() => new SdcKinematicGraphReference(this);

		protected override string SdcJsonType
		{
			get
			{ return "lanrefen.kg:KinematicGraphReference-1.0.0"; }
		}


	}
}
