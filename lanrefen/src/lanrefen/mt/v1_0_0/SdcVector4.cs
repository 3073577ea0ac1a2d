/*
 * Stores four doubles in the fixed "data" array, zero until written. The copy constructor gives
 * the copy its own array through ToArray, so a Clone result never shares Data with its source;
 * SdcJsonType supplies the type tag.
 */
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.mt.v1_0_0
{
    [JsonObject]
    public class SdcVector4 : SdcBase
    {
        [JsonProperty("data")]
        public readonly double[] Data = new double[4];

        public SdcVector4()
        {
        }

        public SdcVector4(SdcVector4 source) : base(source)
        {
            Data = source.Data.ToArray();
        }

        public virtual object Clone()
        {
            return new SdcVector4(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.mt:Vector4-1.0.0";
            }
        }
    }
}
