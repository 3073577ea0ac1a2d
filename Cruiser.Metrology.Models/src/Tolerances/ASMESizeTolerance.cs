using BRIVAVO.Models;
using Lantezo.Schema.V1009;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models.Tolerances
{
    /// <summary>
    /// Size limits are stored as separate values from NominalSize; this class does not check that
    /// LowerLimit is at most UpperLimit.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<ToleranceBase>))]
    public class ASMESizeTolerance : ToleranceBase
    {
        [JsonRequired]
        public double NominalSize { get; set; }

        /// <summary>Maximum limit of size</summary>
        [JsonRequired]
        public double UpperLimit { get; set; }

        /// <summary>Minimum limit of size</summary>
        [JsonRequired]
        public double LowerLimit { get; set; }

        /// <summary>Indicates whether the Tolerance Zone is Cylindrical or Spherical</summary>
        [JsonRequired]
        public ToleranceZoneShapeSymbol ShapeSymbol { get; set; }
    }
}
