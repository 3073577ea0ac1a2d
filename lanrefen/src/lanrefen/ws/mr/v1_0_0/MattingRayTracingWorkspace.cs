/*
 * Describes a sample as two string-keyed maps, one of business-entity references for properties
 * and one of file references. A reference class identifies a sample by the SAMPLE tag and a Guid.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.fs.v1_0_0;

namespace lanrefen.ws.mr.v1_0_0
{
    [JsonObject]
    public class SdcSample : SdcBase
    {
        [JsonProperty("properties")]
        readonly public Dictionary<string, SdcBusinessEntityRef> Properties = new Dictionary<string, SdcBusinessEntityRef>();

        [JsonProperty("files")]
        readonly public Dictionary<string, SdcFileRef> Files = new Dictionary<string, SdcFileRef>();

        public SdcSample() { }

        public SdcSample(SdcSample source) : base(source) {
            // Both maps are rebuilt, so key changes on the copy stay local, while each value is
            // carried over without cloning.
            Properties = source.Properties.ToDictionary(entry => entry.Key, entry => entry.Value);
            Files = source.Files.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        public virtual object Clone() { return new SdcSample(this); }

        protected override string SdcJsonType { get { return "lanrefen.ws.mr:Sample-1.0.0"; } }
    }

    public class SdcSampleRef : SdcRef
    {
        public SdcSampleRef(SdcSampleRef source) : base(source) { }
        public SdcSampleRef(string source) : base(source) { }
        /// <summary>
        /// Mints a new Guid on each call; Empty instead uses Guid.Empty.
        /// </summary>
        public SdcSampleRef() : base("SAMPLE", Guid.NewGuid()) { }
        public SdcSampleRef(SdcRef source) : base(source) { }
        public SdcSampleRef(Guid source) : base("SAMPLE", source) { }
        public static SdcSampleRef Empty = new SdcSampleRef(Guid.Empty);
    }
}
