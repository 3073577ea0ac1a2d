/*
 * Stores two SdcVector2 corners under the JSON keys "minimum" and "maximum", each its own
 * zero-filled vector by default, with no check between them. Copies clone both corners, and
 * SdcJsonType gives the type tag.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    [JsonObject]
    public class SdcRange2 : SdcBase
    {
        [JsonProperty("minimum")]
        public SdcVector2 Minimum = new SdcVector2();

        [JsonProperty("maximum")]
        public SdcVector2 Maximum = new SdcVector2();

        public SdcRange2()
        {
        }

        public SdcRange2(SdcRange2 source) : base(source)
        {
            // Cloning each corner gives the copy separate Data arrays, so editing one range's
            // corners leaves the source unchanged.
            Minimum = (SdcVector2)source.Minimum.Clone();
            Maximum = (SdcVector2)source.Maximum.Clone();
        }

        public virtual object Clone()
        {
            return new SdcRange2(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:Range2-1.0.0";
            }
        }
    }
}
