/*
 * Set held as a size and a list of long values. The copy constructor builds a new list, so the
 * copy's Map is fully independent of the source's.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{

    [JsonObject]
    public class SdcSetSerialized : SdcSetBase
    {
        [ JsonProperty( "size") ]
        public long Size = 0;
        [ JsonProperty( "map") ]
        public readonly List< long> Map = new List< long>();
        public SdcSetSerialized() { }
        public SdcSetSerialized( SdcSetSerialized source) : base( source) {
            // Size is copied as given, not taken from Map.Count.
            Size = source.Size;
            Map = source.Map.ToList();
        }
        public override object Clone() => new SdcSetSerialized(this);
        protected override string SdcJsonType => "lanrefen.rt:SetSerialized-1.0.0";
    }

}
