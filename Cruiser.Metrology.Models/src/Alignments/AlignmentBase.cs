/*
 * Abstract root of the alignment records, with a required Id and an optional Name, read and
 * written through the polymorphic converter.
 */
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Alignments
{
    [JsonConverter(typeof(PolymorphicJsonConverter<AlignmentBase>))]
    public abstract class AlignmentBase
    {
        [JsonRequired]
        public int Id { get; set; }
        public string Name { get; set; }
        protected AlignmentBase() { }
    }

}
