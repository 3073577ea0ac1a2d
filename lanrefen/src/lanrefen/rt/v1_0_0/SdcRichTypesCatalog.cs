/*
 * Catalog holding three maps keyed by string: details, layouts and sets, each written to JSON
 * under its own name. Clone is virtual here and goes through the copy constructor.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{

    [JsonObject]
    public class SdcRichTypesCatalog : generated.SdcBase
    {
        [ JsonProperty( "details") ]
        public readonly Dictionary< string, SdcDetails> Details = new Dictionary< string, SdcDetails>();
        [ JsonProperty( "layouts") ]
        public readonly Dictionary< string, SdcLayout> Layouts = new Dictionary< string, SdcLayout>();
        [ JsonProperty( "sets") ]
        public readonly Dictionary< string, SdcSet> Sets = new Dictionary< string, SdcSet>();
        public SdcRichTypesCatalog() { }
        public SdcRichTypesCatalog( SdcRichTypesCatalog source) : base( source) {
            // ToDictionary rebuilds each map, so keys added or removed on the copy don't touch the
            // source. The layouts and sets inside are the same objects.
            Details = source.Details.ToDictionary( entry => entry.Key, entry => entry.Value);
            Layouts = source.Layouts.ToDictionary( entry => entry.Key, entry => entry.Value);
            Sets = source.Sets.ToDictionary( entry => entry.Key, entry => entry.Value);
        }
        public virtual object Clone() => new SdcRichTypesCatalog(this);
        protected override string SdcJsonType => "lanrefen.rt:RichTypesCatalog-1.0.0";
    }

}
