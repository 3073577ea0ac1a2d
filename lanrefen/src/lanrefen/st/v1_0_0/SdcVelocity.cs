/*
 * Velocity measure that adds no fields to SdcSimpleMeasureAbstract: the copy constructor leaves
 * all copying to the base, Clone overrides to return an SdcVelocity, and SdcJsonType gives its own
 * tag.
 */
using Newtonsoft.Json;
using lanrefen.rt.v1_0_0;

namespace lanrefen.st.v1_0_0
{
    [JsonObject]
    public class SdcVelocity : SdcSimpleMeasureAbstract
    {
        public SdcVelocity()
        {
        }

        public SdcVelocity(SdcVelocity source) : base(source)
        {
        }

        public override object Clone()
        {
            return new SdcVelocity(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.st:Velocity-1.0.0";
            }
        }
    }
}
