/*
 * Container node in the kinematic graph that adds only a typed _id ref and DH parameters to the
 * shared SdcNode fields; SdcNode.SdcNodeRef returns that _id for this node kind.
 */
using Newtonsoft.Json;

using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;

using lanrefen.vm.v1_0_0;
using lanrefen.mt.v1_0_0;


using lanrefen.kg.v1_0_0;
using lanrefen.sg.v1_0_0;


namespace lanrefen.kg.v1_0_0
{
	[JsonObject]
	public partial class SdcContainerNode : SdcNode, IRefable
	{
        [JsonProperty("_id")]
        public SdcContainerNodeRef SdcContainerNodeRef { get; set; } = new SdcContainerNodeRef();
        [JsonIgnore]
        public virtual SdcRef Ref => this.SdcContainerNodeRef;

        [JsonProperty("dhParameters")]
        public SdcDHParameters DhParameters = new SdcDHParameters();

		public SdcContainerNode() : base()
		{
		}

		public SdcContainerNode(SdcContainerNode source) : base (source)
		{

			// Cloned rather than shared, so editing the copy's DH parameters does not touch the
			// source node.
			this.DhParameters = (SdcDHParameters)source.DhParameters.Clone();
		}

		public override object Clone() => new SdcContainerNode(this);

		protected override string SdcJsonType
		{
			get
			{ return "lanrefen.kg:ContainerNode-1.0.0"; }
		}


	}
}
