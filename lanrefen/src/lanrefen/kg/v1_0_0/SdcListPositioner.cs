using System;
using System.Collections.Generic;
using System.Linq;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.tbx.v1_0_0;
using lanrefen.mt.v1_0_0;
using lanrefen.uom.v1_0_0;
using lanrefen.md.v1_0_0;
using lanrefen.cad.v1_0_0;

namespace lanrefen.kg.v1_0_0 {
    /// <summary>
    /// A `SdcListPositioner` enables control of a number of joints via a list of positions.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class SdcListPositioner 
        :
        SdcPositionerBase
    {
        /// <summary>
        /// The set of positions for this list positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("positions")]
        public readonly List<double> Positions = new List<double>();

        /// <summary>
        /// The accuracy of this positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("accuracy")]
        public double Accuracy  = 0.0;

        /// <summary>
        /// The repeatability of this positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("repeatability")]
        public double Repeatability  = 0.0;

        /// <summary>
        /// The maximum rate of this positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("maximumRate")]
        public double MaximumRate  = 0.0;

        /// <summary>
        /// The rapid rate of this positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("rapidRate")]
        public double RapidRate  = 0.0;

        /// <summary>
        /// The linear acceleration of this positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("acceleration")]
        public double Acceleration  = 0.0;

        /// <summary>
        /// The linear deceleration of this positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("deceleration")]
        public double Deceleration  = 0.0;

        public SdcListPositioner() : base() {}

        /// <summary>
        /// Copies every field so the copy is independent of the source for these values.
        /// </summary>
        public SdcListPositioner(SdcListPositioner source) : base(source)  
		{
            // Positions is readonly, which only allows assigning it here in a constructor; ToList
            // gives the copy its own list, so adding to one positioner's positions never changes
            // the other's.
            Positions = source.Positions.ToList();
            Accuracy   = source.Accuracy;
            Repeatability   = source.Repeatability;
            MaximumRate   = source.MaximumRate;
            RapidRate   = source.RapidRate;
            Acceleration   = source.Acceleration;
            Deceleration   = source.Deceleration;
        }
        
        /// <summary>
        /// Clone returns a copy whose Positions list is separate; the double values themselves are
        /// copied.
        /// </summary>
        public override object Clone() => new SdcListPositioner(this);

        /// <summary>
        /// Type tag for serialized list positioners; must stay stable for existing data.
        /// </summary>
        protected override String SdcJsonType => "lanrefen.kg:ListPositioner-1.0.0";

    }
}
