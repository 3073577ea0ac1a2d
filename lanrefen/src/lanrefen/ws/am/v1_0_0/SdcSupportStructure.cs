/*
 * Additive body describing a support structure: the surface it supports, a free-text support type
 * and an optional thickness, each serialized under its JSON name. Clone goes through the copy
 * constructor, which deep-copies the surface and the thickness.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.ws.am.v1_0_0
{
    [JsonObject]
    public class SdcSupportStructure : SdcAdditiveBody {

      //--------------
      //-- Fields

        [JsonProperty("supportedSurface")] public lanrefen.st.v1_0_0.SdcArea                       SupportedSurface = new lanrefen.st.v1_0_0.SdcArea();
        [JsonProperty("supportType")]      public string                                      SupportType      = "";
        [JsonProperty("thickness")]        public lanrefen.st.v1_0_0.SdcLength                     Thickness        = null;

      //--------------
      //-- Constructors

        public SdcSupportStructure () {}
        
        public SdcSupportStructure(SdcSupportStructure source) : base(source) {
            // There is no null check here, so source.SupportedSurface must be non-null. Thickness
            // below may be null.
            SupportedSurface 				   = (lanrefen.st.v1_0_0.SdcArea)source.SupportedSurface.Clone();
            SupportType      				   = source.SupportType;
            Thickness 						   = source.Thickness                        == null ? null        : (lanrefen.st.v1_0_0.SdcLength)source.Thickness.Clone();
        }

        public override object                  Clone  () => new SdcSupportStructure(this);
        protected override string               SdcJsonType => "lanrefen.ws.am:SupportStructure-1.0.0";
    }
}
