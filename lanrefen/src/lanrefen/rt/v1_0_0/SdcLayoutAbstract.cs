/*
 * Root of the layout types. It declares Clone abstract, so each concrete layout must return its
 * own copy.
 */
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{
    [JsonObject]
    public abstract class SdcLayoutAbstract : generated.SdcBase
    {
        public abstract object Clone();
        public SdcLayoutAbstract() { }
        public SdcLayoutAbstract( SdcLayoutAbstract source) : base( source) { }
        protected override string SdcJsonType => "lanrefen.rt:LayoutAbstract-1.0.0";
    }

}
