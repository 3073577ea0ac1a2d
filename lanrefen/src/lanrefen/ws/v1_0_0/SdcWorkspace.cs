/*
 * Abstract workspace entity with a description, a thumbnail, a creator string and a collaborator
 * map from string keys to long values. It declares no Clone of its own, so subclasses build on the
 * copy constructor. That constructor clones the thumbnail and copies the collaborator map into a
 * new dictionary.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace lanrefen.ws.v1_0_0
{
    [JsonObject]
    public abstract class SdcWorkspace : lanrefen.prd.v1_0_0.SdcBusinessEntity
    {
        [JsonProperty("description")]   public string                                    Description   = "";
        [JsonProperty("thumbnail")]     public lanrefen.art.v1_0_0.SdcThumbnailObject        Thumbnail     = new lanrefen.art.v1_0_0.SdcThumbnailObject();
        [JsonProperty("creator")]       public string                                    Creator       = "";
        [JsonProperty("collaborators")] public readonly Dictionary<string, long>    Collaborators = new Dictionary<string, long>();
        public SdcWorkspace() { }

        public SdcWorkspace(SdcWorkspace source) : base(source)
        {
            Description   =  source.Description;
            // Thumbnail is cloned without a null check, so it must be set on the source.
            Thumbnail     = (lanrefen.art.v1_0_0.SdcThumbnailObject)source.Thumbnail.Clone();
            Creator       =  source.Creator;
            Collaborators =  source.Collaborators.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
        
        protected override string SdcJsonType => "lanrefen.ws:Workspace-1.0.0";
    }
}
