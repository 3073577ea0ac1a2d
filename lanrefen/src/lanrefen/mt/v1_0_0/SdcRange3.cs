/*
 * Stores two SdcVector3 corners under the JSON keys "minimum" and "maximum", each a separate
 * three-element zero vector by default, with no check between them. Copies clone both corners, and
 * SdcJsonType gives the type tag.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    [JsonObject]
    public class SdcRange3 : SdcBase
    {
        [JsonProperty("minimum")]
        public SdcVector3 Minimum = new SdcVector3();

        [JsonProperty("maximum")]
        public SdcVector3 Maximum = new SdcVector3();

        public SdcRange3()
        {
        }

        public SdcRange3(SdcRange3 source) : base(source)
        {
            // Cloning each corner gives the copy separate Data arrays, so editing one range's
            // corners leaves the source unchanged.
            Minimum = (SdcVector3)source.Minimum.Clone();
            Maximum = (SdcVector3)source.Maximum.Clone();
        }

        public virtual object Clone()
        {
            return new SdcRange3(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:Range3-1.0.0";
            }
        }
    }
}
