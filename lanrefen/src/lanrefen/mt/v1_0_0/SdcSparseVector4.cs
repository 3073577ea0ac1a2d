/*
 * Holds x, y, z and w as nullable doubles that start null, so any component can stay unset rather
 * than holding zero. The copy constructor copies all four values after the base copy, Clone
 * returns that copy, and SdcJsonType supplies the type tag for this class.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    [JsonObject]
    public class SdcSparseVector4 : SdcBase
    {
        [JsonProperty("x")]
        public double? X = null;

        [JsonProperty("y")]
        public double? Y = null;

        [JsonProperty("z")]
        public double? Z = null;

        [JsonProperty("w")]
        public double? W = null;

        public SdcSparseVector4()
        {
        }

        public SdcSparseVector4(SdcSparseVector4 source) : base(source)
        {
            X = source.X;
            Y = source.Y;
            Z = source.Z;
            W = source.W;
        }

        public virtual object Clone()
        {
            return new SdcSparseVector4(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:SparseVector4-1.0.0";
            }
        }
    }
}
