/*
 * Holds a minimum and a maximum double, serialized as "minimum" and "maximum" and both zero by
 * default; no code checks that minimum stays at or below maximum. The copy constructor and Clone
 * copy both bounds, and SdcJsonType supplies the type tag.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    [JsonObject]
    public class SdcRange1 : SdcBase
    {
        [JsonProperty("minimum")]
        public double Minimum = 0.0;

        [JsonProperty("maximum")]
        public double Maximum = 0.0;

        public SdcRange1()
        {
        }

        public SdcRange1(SdcRange1 source) : base(source)
        {
            Minimum = source.Minimum;
            Maximum = source.Maximum;
        }

        public virtual object Clone()
        {
            return new SdcRange1(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:Range1-1.0.0";
            }
        }
    }
}
