/*
 * Binds an assignment Guid to a probe tool-assembly reference, with optional wrist angles and a
 * hot-spot id.
 */
using System;
using Newtonsoft.Json;
using ProbeBuildupId = Lantezo.Schema.V1009.ToolAssemblyRef;

namespace Cruiser.MetIL.Communication.Models {
    public class ProbeAssignment {
        public Guid Guid { get; set; }
        public ProbeBuildupId ProbeGuid { get; set; }
        /// <summary>
        /// These nullable values are left out of Json.NET output when null, so unset fields are
        /// absent from the JSON rather than null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? WristAngleA { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? WristAngleB { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public double? WristAngleC { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? HotSpotId { get; set; }
    }
}
