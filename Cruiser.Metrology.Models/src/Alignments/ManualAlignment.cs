/*
 * An alignment made from a list of Hit records and a StorageId. The Hits list starts empty, and
 * like StorageId it must be present in the JSON.
 */
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cruiser.Metrology.Models.Alignments
{
    [JsonConverter(typeof(PolymorphicJsonConverter<AlignmentBase>))]
    public class ManualAlignment : AlignmentBase, IStoredAlignment
    {
        [JsonRequired]
        public List<Hit> Hits { get; set; } = new List<Hit>();
        [JsonRequired]
        public string StorageId { get; set; }
    }
}
