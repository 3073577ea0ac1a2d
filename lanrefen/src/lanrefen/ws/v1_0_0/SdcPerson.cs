/*
 * Person record with a user string and an embedded organization. Copying clones the organization
 * through SdcOrganization.Clone, so the new person gets its own organization object, though that
 * object still shares the source's SdcOrganizationRef. Organization must be non-null on the
 * source.
 */
using lanrefen.generated;
using Newtonsoft.Json;

namespace lanrefen.ws.v1_0_0
{
    [JsonObject]
    public class SdcPerson : lanrefen.generated.SdcBase
    {
        [JsonProperty("user")]         public string               User           =  "";
        [JsonProperty("organization")] public lanrefen.ws.v1_0_0.SdcOrganization Organization   =  new lanrefen.ws.v1_0_0.SdcOrganization();
        public SdcPerson() { }

        public SdcPerson(SdcPerson source) : base(source) {
            User         =  source.User;
            Organization = (lanrefen.ws.v1_0_0.SdcOrganization)source.Organization.Clone();
        }

        public virtual object      Clone  () => new SdcPerson(this);
        protected override string  SdcJsonType => "lanrefen.ws:Person-1.0.0";

    }

}
