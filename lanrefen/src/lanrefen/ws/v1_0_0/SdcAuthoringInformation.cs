using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace lanrefen.ws.v1_0_0
{
    [JsonObject]
    public class SdcAuthoringInformation : lanrefen.prd.v1_0_0.SdcBusinessEntity
    {
        [JsonProperty("publisher")]           public lanrefen.ws.v1_0_0.SdcOrganizationRef             Publisher           = new lanrefen.ws.v1_0_0.SdcOrganizationRef();
        [JsonProperty("copyright")]           public string                                        Copyright           = "";
        [JsonProperty("modifications")]       public readonly List<lanrefen.ws.v1_0_0.SdcModificationInformation>  Modifications = new List<lanrefen.ws.v1_0_0.SdcModificationInformation>();
        [JsonProperty("comments")]            public readonly Dictionary<string, lanrefen.prd.v1_0_0.SdcComment>    Comments          = new Dictionary<string, lanrefen.prd.v1_0_0.SdcComment>();
        [JsonProperty("version")]             public string                                        Version             = "";
        [JsonProperty("creationApplication")] public string                                        CreationApplication = "";
        [JsonProperty("applicationVersion")]  public string                                        ApplicationVersion  = "";
        public SdcAuthoringInformation() { }

        public SdcAuthoringInformation(SdcAuthoringInformation source) : base(source)
        {
            // Plain reference assignment: the source and the copy hold the same SdcOrganizationRef
            // object.
            Publisher           =  source.Publisher;
            Copyright           =  source.Copyright;
            // ToList makes a new list, so adding to or removing from the copy's Modifications
            // leaves the source's list unchanged. The SdcModificationInformation items themselves
            // are the same objects in both lists.
            Modifications       =  source.Modifications.ToList();
            Comments            =  source.Comments.ToDictionary(entry => entry.Key, entry => entry.Value);
            Version             =  source.Version;
            CreationApplication =  source.CreationApplication;
            ApplicationVersion  =  source.ApplicationVersion;
        }

        public override object        Clone  () => new SdcAuthoringInformation(this);
        protected override string SdcJsonType => "lanrefen.ws:AuthoringInformation-1.0.0";
    }
}
