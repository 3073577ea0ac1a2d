/*
 * Abstract root for set entries that makes each subclass, such as SdcSetReference, implement
 * Clone.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{
    [JsonObject]
    public abstract class SdcSetAbstract : generated.SdcBase
    {
        public abstract object Clone();
        public SdcSetAbstract() { }
        public SdcSetAbstract( SdcSetAbstract source) : base( source) { }
        protected override string SdcJsonType => "lanrefen.rt:SetAbstract-1.0.0";
    }

}
