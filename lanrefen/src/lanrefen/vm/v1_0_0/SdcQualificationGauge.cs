/*
 * Models a qualification gauge as hardware with five cone and stem dimensions and its own "_id"
 * ref, which Ref exposes through the SdcRef type. Clone goes through the copy constructor, which
 * passes the source to the base class and then copies the five dimensions.
 */
using Lantezo.Util;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.ws.v1_0_0;
using lanrefen.cg.v1_0_0;
using lanrefen.kg.v1_0_0;
using lanrefen.sg.v1_0_0;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace lanrefen.vm.v1_0_0
{
    [JsonObject]
    public class SdcQualificationGauge : SdcAbstractHardware, IRefable
    {
        /// <summary>
        /// These dimensions have no JsonProperty attributes; the copy constructor copies
        /// them to the clone.
        /// </summary>
        public double ConeHeight { get; set; }

        public double ConeMajorDiameter { get; set; }

        public double ConeMinorDiameter { get; set; }

        public double Diameter { get; set; }

        public double StemLength { get; set; }

        /// <summary>
        /// Ref returns this same object, so assigning a new ref here also changes what Ref reports.
        /// </summary>
        [JsonProperty("_id")]
        public SdcQualificationGaugeRef SdcQualificationGaugeRef { get; set; } = new SdcQualificationGaugeRef();
        
        [JsonIgnore]
        public virtual SdcRef Ref
        {
            get
            {
                return SdcQualificationGaugeRef;
            }
        }

        public override object Clone()
        {
            return new SdcQualificationGauge(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.vm:QualificationGauge-1.0.0";
            }
        }

        public SdcQualificationGauge()
        {

        }

        /// <summary>
        /// The gauge id is not copied, so the clone gets a fresh random ref.
        /// </summary>
        public SdcQualificationGauge(SdcQualificationGauge source)
            : base(source)
        {
            // Each dimension is copied one by one, so a new dimension property must be added here
            // too, or clones keep the double default of 0.
            ConeHeight = source.ConeHeight;
            ConeMajorDiameter = source.ConeMajorDiameter;
            ConeMinorDiameter = source.ConeMinorDiameter;
            Diameter = source.Diameter;
            StemLength = source.StemLength;
        }
    }
}
