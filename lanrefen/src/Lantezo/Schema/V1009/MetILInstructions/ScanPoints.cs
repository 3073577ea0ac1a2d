using System.Collections.Generic;
using Lantezo.Schema.V1009.Common;
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009.MetILInstructions
{
    /// <summary>
    /// Scans along the nominal surface points.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<MetILInstruction>))]
    public class ScanPoints : MetILInstruction
    {
        public List<SurfacePoint> NominalSurfacePoints { get; set; }
    }
}
