/*
 * Set entry that points at a set through a SdcSetBaseRef. The copy made by Clone shares that ref
 * object with the source rather than copying it.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{
    [JsonObject]
    public class SdcSetReference : SdcSetAbstract
    {
        [ JsonProperty( "set") ]
        public SdcSetBaseRef Set = new SdcSetBaseRef();
        public SdcSetReference() { }
        public SdcSetReference( SdcSetReference source) : base( source) {
            Set = source.Set;
        }
        public override object Clone() => new SdcSetReference(this);
        protected override string SdcJsonType => "lanrefen.rt:SetReference-1.0.0";
    }

}
