/*
 * An alignment whose only data of its own is a required StorageId, added to the base Id and Name.
 */
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Alignments
{
    [JsonConverter(typeof(PolymorphicJsonConverter<AlignmentBase>))]
    public class RecallAlignment : AlignmentBase, IStoredAlignment
    {
        [JsonRequired]
        public string StorageId { get; set; }
    }
}
