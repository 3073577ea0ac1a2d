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
    /// A `SdcPositionerBase` can represents all sub types of positioners
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public abstract class SdcPositionerBase 
        :
        generated.SdcBase
    {
        /// <summary>
        /// The name of this positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("name")]
        public string Name  = "";

        public SdcPositionerBase() : base() {}

        /// <summary>
        /// Copies only the name; each subclass copies its own fields in its own copy constructor.
        /// </summary>
        public SdcPositionerBase(SdcPositionerBase source) : base(source)  
		{
            Name   = source.Name;
        }
        /// <summary>
        /// Each concrete positioner returns a copy of its own type from Clone.
        /// </summary>
        public abstract object Clone();

        /// <summary>
        /// Overridden by each concrete positioner with its own tag.
        /// </summary>
        protected override String SdcJsonType => "lanrefen.kg:PositionerBase-1.0.0";

    }
}
