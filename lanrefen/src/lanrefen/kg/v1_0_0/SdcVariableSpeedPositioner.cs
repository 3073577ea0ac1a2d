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
    /// A `SdcVariableSpeedPositioner` enables control of a number of joints via a range of speeds.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class SdcVariableSpeedPositioner 
        :
        SdcPositionerBase
    {
        /// <summary>
        /// The maximum rate of this positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("maximumRate")]
        public double MaximumRate  = 0.0;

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

        /// <summary>
        /// Whether the motor for this VariableSpeedPositioner is at the logical index pulse at a value of `zero`.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("hasIndexPulseAt0")]
        public bool HasIndexPulseAt0  = false;

        /// <summary>
        /// The gear ratio of this positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("gearRatio")]
        public double GearRatio  = 0.0;

        /// <summary>
        /// GearRatio defaults to 0.0, so any code that divides by it needs a ratio that has been
        /// set.
        /// </summary>
        public SdcVariableSpeedPositioner() : base() {}

        /// <summary>
        /// Copies every field; all are value types, so the copy is independent of the source.
        /// </summary>
        public SdcVariableSpeedPositioner(SdcVariableSpeedPositioner source) : base(source)  
		{
            MaximumRate   = source.MaximumRate;
            Acceleration   = source.Acceleration;
            Deceleration   = source.Deceleration;
            HasIndexPulseAt0   = source.HasIndexPulseAt0;
            GearRatio   = source.GearRatio;
        }
        
        /// <summary>
        /// Clone returns a copy of the same type built through the copy constructor.
        /// </summary>
        public override object Clone() => new SdcVariableSpeedPositioner(this);

        /// <summary>
        /// Type tag for serialized variable-speed positioners.
        /// </summary>
        protected override String SdcJsonType => "lanrefen.kg:VariableSpeedPositioner-1.0.0";

    }
}
