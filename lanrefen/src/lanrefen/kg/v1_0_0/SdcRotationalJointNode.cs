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
    /// A `SdcRotationalJointNode` represents an revolute joint type, where the `value` can range between the positional limits.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class SdcRotationalJointNode 
        :
        SdcJointNodeBase
        ,
        generated.IRefable
    {
        /// <summary>
        /// The identifier that uniquely identifies this `SdcKinematicGraph.Nodes`.
        /// </summary>  
        [Newtonsoft.Json.JsonIgnore] 
        public virtual generated.SdcRef Ref => this.SdcRotationalJointNodeRef;

        /// <summary>
        /// Serialized as "_id"; starts as a fresh random Guid for each new joint node.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("_id")] 
        public SdcRotationalJointNodeRef SdcRotationalJointNodeRef { get; set; } =                                    new SdcRotationalJointNodeRef();

        /// <summary>
        /// The design value of the revolute joint relative to the parent node.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("designValue")]
        public double DesignValue  = 0.0;

        /// <summary>
        /// The current value of the revolute joint relative to the parent node.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("value")]
        public double Value  = 0.0;

        /// <summary>
        /// The park value of the revolute joint relative to the parent node.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("parkValue")]
        public double? ParkValue  = null;

        public SdcRotationalJointNode() : base() {}

        /// <summary>
        /// Copies the joint values but not the "_id", so the copy gets a new identifier.
        /// </summary>
        public SdcRotationalJointNode(SdcRotationalJointNode source) : base(source)  
		{
            DesignValue   = source.DesignValue;
            Value   = source.Value;
            // A null park value stays null in the copy, distinct from a park value of 0.0.
            ParkValue   = source.ParkValue;
        }
        
        /// <summary>
        /// Clone returns a node with a different identifier than this one.
        /// </summary>
        public override object Clone() => new SdcRotationalJointNode(this);

        /// <summary>
        /// Type tag for serialized revolute joints; must stay stable.
        /// </summary>
        protected override String SdcJsonType => "lanrefen.kg:RotationalJointNode-1.0.0";

    }
}
