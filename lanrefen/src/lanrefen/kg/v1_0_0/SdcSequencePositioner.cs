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
    /// A `SdcSequencePositioner` enables control of a number of joints via sequence.
    /// </summary>
    [Newtonsoft.Json.JsonObject]
    public class SdcSequencePositioner 
        :
        SdcPositionerBase
    {
        /// <summary>
        /// The start position for this sequence positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("start")]
        public double Start  = 0.0;

        /// <summary>
        /// The increment amount for this sequence positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("increment")]
        public double Increment  = 0.0;

        /// <summary>
        /// The number of steps in this sequence positioner.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("count")]
        public ulong Count  = 0;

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

        /// <summary>
        /// Defaults describe an empty sequence: start 0, increment 0 and a count of 0.
        /// </summary>
        public SdcSequencePositioner() : base() {}

        /// <summary>
        /// Copies every field; all are value types, so the copy shares nothing with the source.
        /// </summary>
        public SdcSequencePositioner(SdcSequencePositioner source) : base(source)  
		{
            Start   = source.Start;
            Increment   = source.Increment;
            // Count is unsigned, so a negative number of steps cannot be stored.
            Count   = source.Count;
            Accuracy   = source.Accuracy;
            Repeatability   = source.Repeatability;
            MaximumRate   = source.MaximumRate;
            RapidRate   = source.RapidRate;
            Acceleration   = source.Acceleration;
            Deceleration   = source.Deceleration;
        }
        
        /// <summary>
        /// Clone returns a copy of the same type built through the copy constructor.
        /// </summary>
        public override object Clone() => new SdcSequencePositioner(this);

        /// <summary>
        /// Type tag for serialized sequence positioners.
        /// </summary>
        protected override String SdcJsonType => "lanrefen.kg:SequencePositioner-1.0.0";

    }
}
