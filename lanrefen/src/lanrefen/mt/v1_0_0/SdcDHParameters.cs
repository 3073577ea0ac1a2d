/*
 * Holds four doubles, a, theta, d and alpha, written to JSON under those lowercase keys and zero
 * by default. The copy constructor runs the base copy and then copies all four fields, Clone
 * returns such a copy, and SdcJsonType supplies the type tag for this class.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    [JsonObject]
    public class SdcDHParameters : SdcBase
    {
        [JsonProperty("a")]
        public double A = 0.0;

        [JsonProperty("theta")]
        public double Theta = 0.0;

        [JsonProperty("d")]
        public double D = 0.0;

        [JsonProperty("alpha")]
        public double Alpha = 0.0;

        public SdcDHParameters()
        {
        }

        public SdcDHParameters(SdcDHParameters source) : base(source)
        {
            A = source.A;
            Theta = source.Theta;
            D = source.D;
            Alpha = source.Alpha;
        }

        public virtual object Clone()
        {
            return new SdcDHParameters(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:DHParameters-1.0.0";
            }
        }
    }
}
