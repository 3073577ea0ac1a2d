/*
 * Adds a size, a revision string, a last-modified time and a list of thumbnail strings to
 * Metadata, and marks each of them required for JSON.
 */
using Cruiser.Documents.Communication.Models.Properties;
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Cruiser.Documents.Communication.Models
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Metadata>))]
    public class FileMetadata : Metadata
    {
        [JsonRequired]
        public long Size { get; set; }
        [JsonRequired]
        public string Revision { get; set; }
        [JsonRequired]
        [JsonConverter(typeof(UtcIsoDateTimeConverter))]
        public DateTime LastModified { get; set; }
        /// <summary>
        /// Starts as an empty list, so a newly built instance has a non-null value for this
        /// required member.
        /// </summary>
        [JsonRequired]
        public IList<string> Thumbnails { get; set; } = new List<string>();
    }
}
