/*
 * Abstract base for tolerances: a required Id and list of toleranced feature ids, plus an optional
 * characteristic id and disabled flag, both omitted from written JSON when null. Subclasses such
 * as ISOSizeTolerance add their own limits.
 */
using System.Collections.Generic;
using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    [JsonConverter(typeof(PolymorphicJsonConverter<ToleranceBase>))]
    public abstract class ToleranceBase
    {
        [JsonRequired]
        public int Id { get; set; }
        [JsonRequired]
        public IList<int> TolerancedFeatureIds { get; set; } = new List<int>();
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string CharacteristicId { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? Disabled { get; set; }
    }
}
