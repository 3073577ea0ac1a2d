/*
 * Base of SdcSet and SdcSetSerialized, holding a name and an IsSubsetOf ref. IsSubsetOf starts as
 * a new SdcSetRef with a fresh Guid, and a copy shares that ref object with its source.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{
    [JsonObject]
    public abstract class SdcSetBase : generated.SdcBase
    {
        public abstract object Clone();
        [ JsonProperty( "name") ]
        public string Name = "";
        [ JsonProperty( "isSubsetOf") ]
        public SdcSetRef IsSubsetOf = new SdcSetRef();
        public SdcSetBase() { }
        public SdcSetBase( SdcSetBase source) : base( source) {
            Name = source.Name;
            IsSubsetOf = source.IsSubsetOf;
        }
        protected override string SdcJsonType => "lanrefen.rt:SetBase-1.0.0";
    }

}
