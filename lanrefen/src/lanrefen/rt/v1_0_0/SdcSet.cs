/*
 * Set that may carry an index and a map of named subsets, each of which can be any SdcSetBase,
 * such as SdcSet or SdcSetSerialized.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{

    [JsonObject]
    public class SdcSet : SdcSetBase
    {
        [ JsonProperty( "index") ]
        public SdcIndexAbstract Index = null;
        [ JsonProperty( "subsets") ]
        public readonly Dictionary< string, SdcSetBase> Subsets = new Dictionary< string, SdcSetBase>();
        public SdcSet() { }
        public SdcSet( SdcSet source) : base( source) {
            // Index is cloned only when present. The subsets map is rebuilt, but its sets stay
            // shared with the source.
            Index = source.Index != null ? (SdcIndexAbstract)source.Index.Clone() : null;
            Subsets = source.Subsets.ToDictionary( entry => entry.Key, entry => entry.Value);
        }
        public override object Clone() => new SdcSet(this);
        protected override string SdcJsonType => "lanrefen.rt:Set-1.0.0";
    }

}
