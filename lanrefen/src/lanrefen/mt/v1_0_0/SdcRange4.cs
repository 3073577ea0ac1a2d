/*
 * Stores two SdcVector4 corners under "minimum" and "maximum", each a separate four-element zero
 * vector by default. The copy constructor clones both corners, so a copy shares neither corner's
 * Data array with its source, and Clone builds on that copy; SdcJsonType returns the type tag.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    /// <summary>
    /// Four-dimensional box given by corner vectors; neither corner is checked against the other.
    /// </summary>
    [JsonObject]
    public class SdcRange4 : SdcBase
    {
        [JsonProperty("minimum")]
        public SdcVector4 Minimum = new SdcVector4();

        [JsonProperty("maximum")]
        public SdcVector4 Maximum = new SdcVector4();

        public SdcRange4()
        {
        }

        public SdcRange4(SdcRange4 source) : base(source)
        {
            Minimum = (SdcVector4)source.Minimum.Clone();
            Maximum = (SdcVector4)source.Maximum.Clone();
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
