/*
 * Abstract single measurement made of a double value and a unit-system string, which default to 0
 * and empty. Subclasses implement Clone, and the copy constructor copies both fields.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{
    [JsonObject]
    public abstract class SdcSimpleMeasureAbstract : generated.SdcBase
    {
        public abstract object Clone();
        [ JsonProperty( "value") ]
        public double Value = 0;
        [ JsonProperty( "unitSystem") ]
        public string UnitSystem = "";
        public SdcSimpleMeasureAbstract() { }
        public SdcSimpleMeasureAbstract( SdcSimpleMeasureAbstract source) : base( source) {
            Value = source.Value;
            UnitSystem = source.UnitSystem;
        }
        protected override string SdcJsonType => "lanrefen.rt:SimpleMeasureAbstract-1.0.0";
    }

}
