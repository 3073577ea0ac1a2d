/*
 * ISO filter datum modifier, either None or CB0, serialized by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ISOFilterDatumModifier
    {
        None = 0,
        CB0 = 1
    }
}
