/*
 * Holds a connection entity as two lists of node references, parent connectors and child mounts.
 * It can be copied through its copy constructor or Clone, and SdcJsonType supplies its type tag
 * string.
 */
using System.Linq;

using Newtonsoft.Json;

using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;
using lanrefen.prd.v1_0_0;


using lanrefen.kg.v1_0_0;
using lanrefen.vm.v1_0_0;



namespace lanrefen.kg.v1_0_0
{
	[JsonObject]
	public partial class SdcConnection : SdcBusinessEntity
	{
		[JsonProperty("parentConnectors")]
		public readonly System.Collections.Generic.List<lanrefen.kg.v1_0_0.SdcConnectorNodeRef> ParentConnectors = new System.Collections.Generic.List<lanrefen.kg.v1_0_0.SdcConnectorNodeRef>();

		[JsonProperty("childMounts")]
		public readonly System.Collections.Generic.List<lanrefen.kg.v1_0_0.SdcMountNodeRef> ChildMounts = new System.Collections.Generic.List<lanrefen.kg.v1_0_0.SdcMountNodeRef>();

		public SdcConnection() : base()
		{
		}

		public SdcConnection(SdcConnection source) : base (source)
		{

			// ToList gives the copy its own lists, so adding or removing refs on one connection
			// leaves the other unchanged; the ref objects themselves stay shared between both.
			this.ParentConnectors = source.ParentConnectors.ToList();

			this.ChildMounts = source.ChildMounts.ToList();
		}

		public override object Clone() => new SdcConnection(this);

		protected override string SdcJsonType
		{
			get
			{ return "lanrefen.kg:Connection-1.0.0"; }
		}


	}
}
