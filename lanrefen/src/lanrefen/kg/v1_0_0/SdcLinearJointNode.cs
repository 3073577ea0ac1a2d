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
    /// A `SdcLinearJointNode` represents an prismatic joint type, where the `value` can range between the positional limits.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class SdcLinearJointNode 
        :
        SdcJointNodeBase
        ,
        generated.IRefable
    {
        /// <summary>
        /// The identifier that uniquely identifies this `SdcKinematicGraph.Nodes`.
        /// </summary>  
        [Newtonsoft.Json.JsonIgnore] 
        public virtual generated.SdcRef Ref => this.SdcLinearJointNodeRef;

        /// <summary>
        /// Serialized as "_id"; the initializer gives every new node its own random Guid until
        /// deserialization or assignment overwrites it.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("_id")] 
        public SdcLinearJointNodeRef SdcLinearJointNodeRef { get; set; } =                                    new SdcLinearJointNodeRef();

        /// <summary>
        /// The design value of the prismatic joint relative to the parent node.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("designValue")]
        public double DesignValue  = 0.0;

        /// <summary>
        /// The current value of the prismatic joint relative to the parent node.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("value")]
        public double Value  = 0.0;

        /// <summary>
        /// The park value of the prismatic joint relative to the parent node.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("parkValue")]
        public double? ParkValue  = null;

        public SdcLinearJointNode() : base() {}

        /// <summary>
        /// Copies the joint values only; the "_id" reference is not copied, so the copy gets a new
        /// random identifier.
        /// </summary>
        public SdcLinearJointNode(SdcLinearJointNode source) : base(source)  
		{
            DesignValue   = source.DesignValue;
            Value   = source.Value;
            // ParkValue stays null when the source has no park value; null is distinct from a park
            // value of 0.0.
            ParkValue   = source.ParkValue;
        }
        
        /// <summary>
        /// Clone goes through the copy constructor, so the clone has a different "_id" than this
        /// node.
        /// </summary>
        public override object Clone() => new SdcLinearJointNode(this);

        /// <summary>
        /// Type tag written for this class; changing the string breaks reading data written with
        /// the old tag.
        /// </summary>
        protected override String SdcJsonType => "lanrefen.kg:LinearJointNode-1.0.0";

    }
}
