/*
 * Organization entity that exposes its own reference through IRefable. The copy constructor used
 * by Clone makes the copy point at the same SdcOrganizationRef object as the source, so both
 * report the same reference.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.ws.v1_0_0
{
    [JsonObject]
    public class SdcOrganization : lanrefen.prd.v1_0_0.SdcBusinessEntity, IRefable
    {

        public SdcOrganizationRef SdcOrganizationRef;
        /// <summary>
        /// JsonIgnore keeps this alias from being serialized next to the field it returns.
        /// </summary>
        [JsonIgnore] public lanrefen.generated.SdcRef          Ref => SdcOrganizationRef;

      //--------------
      //-- Constructors
        public SdcOrganization () {}

        public SdcOrganization(SdcOrganization source) : base(source) { InitializeAfterCopy(source); }

        private void InitializeAfterCopy(SdcOrganization source)
        {
            SdcOrganizationRef = source.SdcOrganizationRef;
        }

        public override object        Clone  () => new SdcOrganization(this);
        protected override string SdcJsonType => "lanrefen.ws:Organization-1.0.0";
    }
}
