/*
 * End node in the kinematic graph with a typed _id ref and DH parameters; it also reads a tool
 * component end reference out of the EndId entry of the inherited Properties dictionary.
 */
using Newtonsoft.Json;

using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;

using lanrefen.vm.v1_0_0;
using lanrefen.mt.v1_0_0;


namespace lanrefen.kg.v1_0_0
{
	[JsonObject]
	public partial class SdcEndNode : SdcNode, IRefable
	{
		[JsonIgnore]
		public SdcToolComponentEndRef SdcToolComponentEndRef
		{
			get
			{
				// Falls back to SdcToolComponentEndRef.Empty when EndId is missing, is not an
				// SdcToolComponentEndReference, or holds a null Reference.
				return this.Properties.ContainsKey("EndId") ? (this.Properties["EndId"] as lanrefen.vm.v1_0_0.SdcToolComponentEndReference)?.Reference ?? lanrefen.vm.v1_0_0.SdcToolComponentEndRef.Empty : lanrefen.vm.v1_0_0.SdcToolComponentEndRef.Empty;
			}
		}

		[JsonProperty("_id")]
		public SdcEndNodeRef SdcEndNodeRef { get; set; } = new SdcEndNodeRef();
		[JsonIgnore]
		public virtual SdcRef Ref => this.SdcEndNodeRef;

		[JsonProperty("dhParameters")]
		public SdcDHParameters DhParameters = new SdcDHParameters();

		public SdcEndNode() : base()
		{
		}

		public SdcEndNode(SdcEndNode source) : base (source)
		{

			// Cloned so the copy's DH parameters are independent of the source.
			this.DhParameters = (SdcDHParameters)source.DhParameters.Clone();
		}

		public override object Clone() => new SdcEndNode(this);

		protected override string SdcJsonType
		{
			get
			{ return "lanrefen.kg:EndNode-1.0.0"; }
		}


	}
}
