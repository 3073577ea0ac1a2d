/*
 * Describes a stored item for JSON exchange: a kind written as an enum name, an id, names, a path,
 * an archive flag, attached property groups, and optional related items of the same type.
 */
using Cruiser.Documents.Communication.Models.Properties;
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System.Collections.Generic;

namespace Cruiser.Documents.Communication.Models
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Metadata>))]
    public class Metadata
    {
        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public MetaType MetaType { get; set; }
        [JsonRequired]
        public string Id { get; set; }
        [JsonRequired]
        public string Name { get; set; }
        [JsonRequired]
        public string OriginalName { get; set; }
        [JsonRequired]
        public string Path { get; set; }
        [JsonRequired]
        public bool IsArchived { get; set; }
        [JsonRequired]
        public IList<PropertyGroup> PropertyGroups { get; set; } = new List<PropertyGroup>();
        /// <summary>
        /// This is the only member without JsonRequired, so JSON may leave it out. Each entry is
        /// itself a Metadata and can nest further.
        /// </summary>
        public IList<Metadata> RelatedFiles { get; set; } = new List<Metadata>();
    }
}
