/*
 * Abstract base of all kinematic graph nodes, holding a name, child refs and a dictionary of
 * business-entity properties. SdcNodeRef returns the typed _id of the six node kinds listed in its
 * switch, and Source is read from the Source property.
 */
using System.Collections.Generic;
using System.Linq;

using Newtonsoft.Json;

using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;

using lanrefen.generated;
using lanrefen.prd.v1_0_0;


namespace lanrefen.kg.v1_0_0
{
	[JsonObject]
	public abstract partial class SdcNode : SdcBase
	{
		public SdcNodeRef SdcNodeRef
		{
			get
			{
				switch (this)
				{
					case lanrefen.kg.v1_0_0.SdcConnectorNode x:
						return x.SdcConnectorNodeRef;
					case lanrefen.kg.v1_0_0.SdcContainerNode x:
						return x.SdcContainerNodeRef;
					case lanrefen.kg.v1_0_0.SdcLinearJointNode x:
						return x.SdcLinearJointNodeRef;
					case lanrefen.kg.v1_0_0.SdcRotationalJointNode x:
						return x.SdcRotationalJointNodeRef;
					case lanrefen.kg.v1_0_0.SdcMountNode x:
						return x.SdcMountNodeRef;
					case lanrefen.kg.v1_0_0.SdcEndNode x:
						return x.SdcEndNodeRef;
					default:
						// Any other node type gets SdcNodeRef.Empty.
						return SdcNodeRef.Empty;
				}
			}
		}
        [JsonProperty("name")]
        public string Name = null;

		[JsonProperty("children")]
		public readonly List<SdcNodeRef> Children = new List<SdcNodeRef>();

		[JsonProperty("properties")]
		public readonly Dictionary<string, SdcBusinessEntity> Properties = new Dictionary<string, SdcBusinessEntity>();

		/// <summary>
		/// A missing Source key gives SdcPartRef.Empty; a Source entry that is not an
		/// SdcComponentReference gives null.
		/// </summary>
		[JsonIgnore]
		public lanrefen.prd.v1_0_0.SdcComponentRef Source => this.Properties.ContainsKey("Source") ? (this.Properties["Source"] as lanrefen.prd.v1_0_0.SdcComponentReference)?.Reference: lanrefen.prd.v1_0_0.SdcPartRef.Empty;
		/// <summary>
		/// JsonIgnore keeps this out of the JSON and the copy constructor skips it, so copies and
		/// deserialized nodes start at Empty.
		/// </summary>
		[JsonIgnore]
		public SdcComponentInstanceRef SdcComponentInstanceRef = lanrefen.prd.v1_0_0.SdcComponentInstanceRef.Empty;

		public SdcNode() : base()
		{
		}

		public SdcNode(SdcNode source) : base (source)
		{
			this.Name = source.Name;

			this.Children = source.Children.ToList();

			// New dictionary, but the property entity objects are shared with the source.
			this.Properties = source.Properties.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		protected override string SdcJsonType
		{
			get
			{ return "lanrefen.kg:Node-1.0.0"; }
		}


         public abstract object Clone();

    }
}
