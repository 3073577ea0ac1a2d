/*
 * Abstract base for derivation records: each subclass supplies its own Clone, and every instance
 * carries a string-keyed map of business-entity attributes that the copy constructor duplicates.
 */
using System.Collections.Generic;
using System.Linq;
using Lantezo.Util;
using lanrefen.generated;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace lanrefen.prd.v1_0_0
{
    [JsonObject]
    public abstract class SdcDerivedFromAbstract : SdcBase
    {
        public abstract object Clone();

        [JsonProperty("attributes")]
        public readonly Dictionary<string, SdcBusinessEntityAbstract> Attributes = new Dictionary<string, SdcBusinessEntityAbstract>();

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.prd:DerivedFromAbstract-1.0.0";
            }
        }

        public SdcDerivedFromAbstract()
        {
        }

        public SdcDerivedFromAbstract(SdcDerivedFromAbstract source)
            : base(source)
        {
            // Builds a new dictionary with the same keys and the same entity objects, so adding or
            // removing keys on the copy leaves the source alone while edits to a shared entity
            // show in both.
            Attributes = source.Attributes.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
    }
}
