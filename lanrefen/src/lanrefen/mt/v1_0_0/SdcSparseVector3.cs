/*
 * Holds x, y and z as nullable doubles that start null, so each component can stay unset rather
 * than holding zero. The copy constructor copies all three values after the base copy, Clone
 * returns that copy, and SdcJsonType supplies the type tag.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    [JsonObject]
    public class SdcSparseVector3 : SdcBase
    {
        [JsonProperty("x")]
        public double? X = null;

        [JsonProperty("y")]
        public double? Y = null;

        [JsonProperty("z")]
        public double? Z = null;

        public SdcSparseVector3()
        {
        }

        public SdcSparseVector3(SdcSparseVector3 source) : base(source)
        {
            X = source.X;
            Y = source.Y;
            Z = source.Z;
        }

        public virtual object Clone()
        {
            return new SdcSparseVector3(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:SparseVector3-1.0.0";
            }
        }
    }
}
