/*
 * Measure with three values: it adds an array created with three doubles to the unit system from
 * SdcSimpleMeasuresAbstract. ToArray in the copy constructor gives the copy its own array.
 */
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{
    [JsonObject]
    public abstract class SdcSimpleMeasures3Abstract : SdcSimpleMeasuresAbstract
    {
        [ JsonProperty( "value") ]
        public readonly double[] Value = new double [ 3];
        public SdcSimpleMeasures3Abstract() { }
        public SdcSimpleMeasures3Abstract( SdcSimpleMeasures3Abstract source) : base( source) {
            Value = source.Value.ToArray();
        }
        protected override string SdcJsonType => "lanrefen.rt:SimpleMeasures3Abstract-1.0.0";
    }

}
