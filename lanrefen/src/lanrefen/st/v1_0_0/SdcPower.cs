/*
 * Power measure that adds no fields to SdcSimpleMeasureAbstract: the copy constructor leaves all
 * copying to the base, Clone overrides to return an SdcPower, and SdcJsonType gives its own tag.
 */
using Newtonsoft.Json;
using lanrefen.rt.v1_0_0;

namespace lanrefen.st.v1_0_0
{
    [JsonObject]
    public class SdcPower : SdcSimpleMeasureAbstract
    {
        public SdcPower()
        {
        }

        public SdcPower(SdcPower source) : base(source)
        {
        }

        public override object Clone()
        {
            return new SdcPower(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.st:Power-1.0.0";
            }
        }
    }
}
