/*
 * Models a manifest as four string-keyed collections of parts, assemblies, derivation records and
 * business entities, serialized under the JSON names on each field. Clone goes through the copy
 * constructor, which rebuilds each dictionary. SdcManifestRef is the matching typed reference and
 * tags its ids with MANIFEST.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Lantezo.Util;
using Lantezo.Schema.V1009.Exceptions;
using lanrefen.generated;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace lanrefen.prd.v1_0_0
{
    [JsonObject]
    public class SdcManifest : SdcBusinessEntity
    {
        [JsonProperty("parts")]
        public readonly Dictionary<string, SdcPart> Parts = new Dictionary<string, SdcPart>();

        [JsonProperty("assemblies")]
        public readonly Dictionary<string, SdcAssembly> Assemblies = new Dictionary<string, SdcAssembly>();

        [JsonProperty("derived")]
        public readonly Dictionary<string, SdcDerivedFrom> Derived = new Dictionary<string, SdcDerivedFrom>();

        [JsonProperty("businessEntities")]
        public readonly Dictionary<string, SdcBusinessEntityAbstract> BusinessEntities = new Dictionary<string, SdcBusinessEntityAbstract>();

        public override object Clone()
        {
            return new SdcManifest(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.prd:Manifest-1.0.0";
            }
        }

        public SdcManifest()
        {
        }

        public SdcManifest(SdcManifest source)
            : base(source)
        {
            // Each ToDictionary call makes a new map with the same keys and the same value
            // objects, so adding or removing keys on the copy stays local, but the parts,
            // assemblies, derivation records and entities are shared with the source.
            Parts = source.Parts.ToDictionary(entry => entry.Key, entry => entry.Value);
            Assemblies = source.Assemblies.ToDictionary(entry => entry.Key, entry => entry.Value);
            Derived = source.Derived.ToDictionary(entry => entry.Key, entry => entry.Value);
            BusinessEntities = source.BusinessEntities.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
    }

    public class SdcManifestRef : SdcBusinessEntityRef
    {
        /// <summary>
        /// One shared instance holding Guid.Empty under the MANIFEST tag.
        /// </summary>
        public static SdcManifestRef Empty = new SdcManifestRef(Guid.Empty);
    
        public SdcManifestRef(SdcManifestRef source) : base(source) { }

        public SdcManifestRef(string source) : base(source) { }

        public SdcManifestRef() : base("MANIFEST", Guid.NewGuid()) { }

        public SdcManifestRef(SdcBusinessEntityRef source) : base(source) { }

        public SdcManifestRef(SdcBusinessEntityAbstractRef source) : base(source) { }

        public SdcManifestRef(SdcRef source) : base(source) { }

        public SdcManifestRef(Guid source) : base("MANIFEST", source) { }
    }
}
