using System;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.tbx.v1_0_0;
using lanrefen.mt.v1_0_0;
using lanrefen.uom.v1_0_0;
using lanrefen.md.v1_0_0;
using lanrefen.cad.v1_0_0;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// A `SdcMountNode` is a node that represents a attachment point between two part instances via a  connector.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class SdcMountNode 
        :
        SdcNode
        ,
        generated.IRefable
    {
        /// <summary>
        /// Serialized as "gender"; left at the enum's default value unless set or read from data.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("gender")]
        public SdcEnum_Gender__SdcMountNode Gender;


        [Newtonsoft.Json.JsonIgnore] 
        public virtual generated.SdcRef Ref => this.SdcMountNodeRef;

        /// <summary>
        /// Serialized as "_id"; each new mount node starts with its own random Guid.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("_id")] 
        public SdcMountNodeRef SdcMountNodeRef { get; set; } =                                    new SdcMountNodeRef();

        /// <summary>
        /// The DH parameters of this mount attachment relative to the node.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("dhParameters")]
        public SdcDHParameters DhParameters  = new SdcDHParameters();

        /// <summary>
        /// The type of connector used in this mount attachment.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("connectorType")]
        public string ConnectorType  = "";

        public SdcMountNode() : base() {}

        /// <summary>
        /// The copy gets its own DH parameters object, so editing one node's DH parameters leaves
        /// the source unchanged.
        /// </summary>
        public SdcMountNode(SdcMountNode source) : base(source)  
		{
            // Throws if the source's DhParameters was set to null, for example by data that holds
            // null.
            DhParameters    = (SdcDHParameters)source.DhParameters.Clone();
            ConnectorType   = source.ConnectorType;
            // Gender is a value type, so plain assignment copies it.
            Gender = source.Gender;
        }
        
        public override object Clone() => new SdcMountNode(this);

        protected override String SdcJsonType => "lanrefen.kg:MountNode-1.0.0";

    }
}
