/*
 * Concrete layout whose compartments are a map of named layouts of any layout kind. Clone goes
 * through the copy constructor.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;

namespace lanrefen.rt.v1_0_0
{

    [JsonObject]
    public class SdcLayoutCompartmented : SdcLayout
    {
        [ JsonProperty( "layouts") ]
        public readonly Dictionary< string, SdcLayoutAbstract> Layouts = new Dictionary< string, SdcLayoutAbstract>();
        public SdcLayoutCompartmented() { }
        public SdcLayoutCompartmented( SdcLayoutCompartmented source) : base( source) {
            // The dictionary is new but the layout objects are the same: the copy's compartments
            // are shared with the source, and only the map itself is separate.
            Layouts = source.Layouts.ToDictionary( entry => entry.Key, entry => entry.Value);
        }
        public override object Clone() => new SdcLayoutCompartmented(this);
        protected override string SdcJsonType => "lanrefen.rt:LayoutCompartmented-1.0.0";
    }

}
