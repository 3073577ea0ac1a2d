/*
 * Business entity wrapping one kinematic node reference, serialized as "reference". It is copied
 * through its copy constructor and Clone.
 */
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
    /// A `SdcNodeReference` is a reference to a `SdcNode`.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class SdcNodeReference 
        :
        prd.v1_0_0.SdcBusinessEntity
    {
        /// <summary>
        /// The reference of this `SdcNodeReference`.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("reference")]
        public SdcNodeRef Reference  = new SdcNodeRef();

        /// <summary>
        /// The field initializer gives a new instance a fresh random node reference, not Empty.
        /// </summary>
        public SdcNodeReference() : base() {}

        public SdcNodeReference(SdcNodeReference source) : base(source)  
		{
            // The copy holds the same reference object as the source rather than a new one.
            Reference   = source.Reference;
        }
        
        public override object Clone() => new SdcNodeReference(this);

        protected override String SdcJsonType => "lanrefen.kg:NodeReference-1.0.0";

    }
}
