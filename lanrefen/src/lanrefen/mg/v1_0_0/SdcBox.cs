/*
 * Holds a box surface as a Range and an optional Transform, each written to JSON under its own
 * name. Clone goes through the copy constructor, which clones both fields.
 */
using lanrefen.mt.v1_0_0;
using Newtonsoft.Json;

namespace lanrefen.mg.v1_0_0
{

    [JsonObject]
    public class SdcBox : SdcSurface
    {
        [ JsonProperty( "range") ]
        public lanrefen.mt.v1_0_0.SdcRange3 Range = new lanrefen.mt.v1_0_0.SdcRange3();
        [ JsonProperty( "transform") ]
        public lanrefen.mt.v1_0_0.SdcMatrix4 Transform = null;
        public SdcBox() { }
        public SdcBox( SdcBox source) : base( source) {
            Range = (lanrefen.mt.v1_0_0.SdcRange3)source.Range.Clone();
            // Transform may be null, so the copy stays null instead of calling Clone on nothing.
            Transform = source.Transform != null ? (lanrefen.mt.v1_0_0.SdcMatrix4)source.Transform.Clone() : null;
        }
        public override object Clone() => new SdcBox(this);
        protected override string SdcJsonType => "lanrefen.mg:Box-1.0.0";
    }

}
