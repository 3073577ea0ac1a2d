/*
 * Holds x and y as nullable doubles that start null, so a component can stay unset rather than
 * holding zero. The copy constructor copies both values after the base copy, Clone returns that
 * copy, and SdcJsonType supplies the type tag.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    [JsonObject]
    public class SdcSparseVector2 : SdcBase
    {
        [JsonProperty("x")]
        public double? X = null;

        [JsonProperty("y")]
        public double? Y = null;

        public SdcSparseVector2()
        {
        }

        public SdcSparseVector2(SdcSparseVector2 source) : base(source)
        {
            X = source.X;
            Y = source.Y;
        }

        public virtual object Clone()
        {
            return new SdcSparseVector2(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:SparseVector2-1.0.0";
            }
        }
    }
}
