/*
 * Describes a draft message: its kind, plus a set of JSON drafts keyed by long numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Documents.Communication.Models.Drafts
{
    public enum DraftMessageType
    {
        Add,
        Delete,
        DeleteAll
    }

    public class DraftMessage
    {
        /// <summary>
        /// Serializes the kind by name, e.g. "DeleteAll" rather than 2.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public DraftMessageType MessageType { get; set; }
        
        public System.Collections.Generic.IDictionary<long, Newtonsoft.Json.Linq.JObject> Drafts { get; set; }
    }
}
