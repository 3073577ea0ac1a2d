/*
 * Abstract base for datums, read and written through a polymorphic converter; every datum needs an
 * id and a list of feature ids.
 */
using System.Collections.Generic;
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    [JsonConverter(typeof(PolymorphicJsonConverter<BaseDatum>))]
    public abstract class BaseDatum
    {
        [JsonRequired]
        public int Id { get; set; }

        [JsonRequired]
        public IList<int> FeatureIds { get; set; } = new List<int>();
    }
}
