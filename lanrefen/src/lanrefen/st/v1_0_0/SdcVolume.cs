/*
 * Volume measure that adds no fields to SdcSimpleMeasureAbstract: the copy constructor leaves all
 * copying to the base, Clone overrides to return an SdcVolume, and SdcJsonType gives its own tag.
 */
using Newtonsoft.Json;
using lanrefen.rt.v1_0_0;

namespace lanrefen.st.v1_0_0
{
    [JsonObject]
    public class SdcVolume : SdcSimpleMeasureAbstract
    {
        public SdcVolume()
        {
        }

        public SdcVolume(SdcVolume source) : base(source)
        {
        }

        public override object Clone()
        {
            return new SdcVolume(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.st:Volume-1.0.0";
            }
        }
    }
}
