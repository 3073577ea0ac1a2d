using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    /// <summary>
    /// Box given by corner vectors; its corners hold three components each, the same as SdcRange3.
    /// </summary>
    [JsonObject]
    public class SdcRange4 : SdcBase
    {
        [JsonProperty("minimum")]
        public SdcVector3 Minimum = new SdcVector3();

        [JsonProperty("maximum")]
        public SdcVector3 Maximum = new SdcVector3();

        public SdcRange4()
        {
        }

        public SdcRange4(SdcRange4 source) : base(source)
        {
            // Both corners are cloned so the copy never shares vector storage with the source.
            Minimum = (SdcVector3)source.Minimum.Clone();
            Maximum = (SdcVector3)source.Maximum.Clone();
        }

        public virtual object Clone()
        {
            return new SdcRange4(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:Range4-1.0.0";
            }
        }
    }
}
