/*
 * Carries an id, a revision, an existence flag and a link for a part, all required in JSON. Both
 * constructors set all four members.
 */
using Newtonsoft.Json;

namespace Cruiser.Documents.Communication.Models
{
    public class PartDetailsUrl
    {
        /// <summary>
        /// Uses empty strings rather than null, so a default instance still has a value for each
        /// required string member.
        /// </summary>
        public PartDetailsUrl()
        {
            Id = string.Empty;
            Revision = string.Empty;
            Exist = false;
            Url = string.Empty;
        }

        public PartDetailsUrl(string id, string rev, bool exist, string detailPageLink)
        {
            Id = id;
            Revision = rev;
            Exist = exist;
            Url = detailPageLink;
        }

        [JsonRequired]
        public string Id { get; set; }
        
        [JsonRequired]
        public string Revision { get; set; }

        [JsonRequired]
        public bool Exist { get; set; }

        [JsonRequired]
        public string Url { get; set; }
    }
}
