/*
 * Connector node in the kinematic graph, carrying its own typed _id ref, DH parameters, a
 * connector type string and a gender value. IRefable's Ref exposes that _id, and
 * SdcNode.SdcNodeRef returns it for this node kind.
 */
using Newtonsoft.Json;

using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;

using lanrefen.vm.v1_0_0;
using lanrefen.mt.v1_0_0;


using lanrefen.kg.v1_0_0;


namespace lanrefen.kg.v1_0_0
{
	[JsonObject]
	public partial class SdcConnectorNode : SdcNode, IRefable
	{
		[JsonProperty("_id")]
		public SdcConnectorNodeRef SdcConnectorNodeRef { get; set; } = new SdcConnectorNodeRef();
		[JsonIgnore]
		public virtual SdcRef Ref => this.SdcConnectorNodeRef;

		[JsonProperty("dhParameters")]
		public SdcDHParameters DhParameters = new SdcDHParameters();

		[JsonProperty("connectorType")]
		public string ConnectorType = "";

		[JsonProperty("gender")]
		public SdcEnum_Gender__SdcConnectorNode Gender;

		public SdcConnectorNode() : base()
		{
		}

		public SdcConnectorNode(SdcConnectorNode source) : base (source)
		{

			// DhParameters is cloned so the two nodes' parameters can change independently; this
			// constructor leaves SdcConnectorNodeRef at the fresh value from its initializer.
			this.DhParameters = (SdcDHParameters)source.DhParameters.Clone();

			this.ConnectorType = source.ConnectorType;

			this.Gender = source.Gender;
		}

		public override object Clone() => new SdcConnectorNode(this);

		protected override string SdcJsonType
		{
			get
			{ return "lanrefen.kg:ConnectorNode-1.0.0"; }
		}


	}
}
