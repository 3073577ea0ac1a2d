/*
 * ISO filter pass kinds None, Short, Long and Band, stored by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ISOFilterPassType
    {
        None = 0,
        Short = 1,
        Long = 2,
        Band = 3
    }
}
