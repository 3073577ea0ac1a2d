/*
 * Business entity describing a product by manufacturer, series, model, part number and
 * description, each under its JSON name. Clone uses the copy constructor, which copies the strings
 * and reuses the source's manufacturer reference object.
 */
using Newtonsoft.Json;

namespace lanrefen.ws.v1_0_0
{
    [JsonObject]
    public class SdcProductInformation : lanrefen.prd.v1_0_0.SdcBusinessEntity
    {
        [JsonProperty("manufacturer")] public lanrefen.ws.v1_0_0.SdcOrganizationRef     Manufacturer = new lanrefen.ws.v1_0_0.SdcOrganizationRef();
        [JsonProperty("series")]       public string                              Series       = "";
        [JsonProperty("model")]        public string                              Model        = "";
        [JsonProperty("partNumber")]   public string                              PartNumber   = "";
        [JsonProperty("description")]  public string                              Description  = "";
        public SdcProductInformation() {}

        public SdcProductInformation(SdcProductInformation source) : base(source) {
            // This is the same object as in the source, so any in-place change to it shows through
            // both.
            Manufacturer = source.Manufacturer;
            Series       = source.Series;
            Model        = source.Model;
            PartNumber   = source.PartNumber;
            Description  = source.Description;
        }

        public override object        Clone  () => new SdcProductInformation(this);
        protected override string SdcJsonType => "lanrefen.ws:ProductInformation-1.0.0";
    }
}
