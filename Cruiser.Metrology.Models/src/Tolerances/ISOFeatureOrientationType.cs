/*
 * ISO feature orientation kinds numbered 0 to 4 and serialized by name, with Parallel as the
 * default value.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ISOFeatureOrientationType
    {
        Parallel = 0,
        Perpendicular = 1,
        DefinedAngle = 2,
        Symmetrical = 3,
        Runout = 4,
    }
}
