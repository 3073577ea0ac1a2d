/*
 * Adds a Name to the abstract layout; it is empty by default and copied as-is by the copy
 * constructor. Clone stays abstract here.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{
    [JsonObject]
    public abstract class SdcLayoutBase : SdcLayoutAbstract
    {
        [ JsonProperty( "name") ]
        public string Name = "";
        public SdcLayoutBase() { }
        public SdcLayoutBase( SdcLayoutBase source) : base( source) {
            Name = source.Name;
        }
        protected override string SdcJsonType => "lanrefen.rt:LayoutBase-1.0.0";
    }

}
