/*
 * Mass measure that adds no fields to SdcSimpleMeasureAbstract: the copy constructor leaves all
 * copying to the base, Clone overrides to return an SdcMass, and SdcJsonType gives its own tag.
 */
using Newtonsoft.Json;
using lanrefen.rt.v1_0_0;

namespace lanrefen.st.v1_0_0
{
    [JsonObject]
    public class SdcMass : SdcSimpleMeasureAbstract
    {
        public SdcMass()
        {
        }

        public SdcMass(SdcMass source) : base(source)
        {
        }

        public override object Clone()
        {
            return new SdcMass(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.st:Mass-1.0.0";
            }
        }
    }
}
