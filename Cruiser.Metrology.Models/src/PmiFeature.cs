/*
 * Pairs a required integer id and an optional name with a Feature, which is read and written
 * through a polymorphic converter.
 */
using System.Collections.Generic;
using BRIVAVO.Models.Features;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models
{
    public class PmiFeature
    {
        [JsonRequired]
        public int Id { get; set; }

        public string Name { get; set; }

        [JsonConverter(typeof(PolymorphicJsonConverter<Feature>))]
        public Feature Feature { get; set; }

        /// <summary>
        /// Starts empty, so new instances never hold null here; deserialization fails when the key
        /// is absent.
        /// </summary>
        [JsonRequired]
        public IList<int> SurfaceSetIds { get; set; } = new List<int>();
    }
}
