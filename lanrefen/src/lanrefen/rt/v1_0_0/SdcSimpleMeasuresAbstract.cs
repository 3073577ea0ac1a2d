/*
 * Abstract base for measures with several values that holds only the unit-system string. Each
 * subclass, such as SdcSimpleMeasures3Abstract, adds the values and must implement Clone.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{
    [JsonObject]
    public abstract class SdcSimpleMeasuresAbstract : generated.SdcBase
    {
        public abstract object Clone();
        [ JsonProperty( "unitSystem") ]
        public string UnitSystem = "";
        public SdcSimpleMeasuresAbstract() { }
        public SdcSimpleMeasuresAbstract( SdcSimpleMeasuresAbstract source) : base( source) {
            UnitSystem = source.UnitSystem;
        }
        protected override string SdcJsonType => "lanrefen.rt:SimpleMeasuresAbstract-1.0.0";
    }

}
