/*
 * Layout entry that points to another layout through a ref instead of holding it. The copy made by
 * Clone shares the same SdcLayoutBaseRef object as the source.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{
    [JsonObject]
    public class SdcLayoutReference : SdcLayoutAbstract
    {
        [ JsonProperty( "layout") ]
        public SdcLayoutBaseRef Layout = new SdcLayoutBaseRef();
        public SdcLayoutReference() { }
        public SdcLayoutReference( SdcLayoutReference source) : base( source) {
            Layout = source.Layout;
        }
        public override object Clone() => new SdcLayoutReference(this);
        protected override string SdcJsonType => "lanrefen.rt:LayoutReference-1.0.0";
    }

}
