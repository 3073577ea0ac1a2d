/*
 * Top-level product that holds its manifests in a string-keyed dictionary; Clone goes through the
 * copy constructor.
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
    public class SdcProduct : SdcBase
    {
        [JsonProperty("manifests")]
        public readonly Dictionary<string, SdcManifest> Manifests = new Dictionary<string, SdcManifest>();

        public virtual object Clone()
        {
            return new SdcProduct(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.prd:Product-1.0.0";
            }
        }

        public SdcProduct()
        {
        }

        public SdcProduct(SdcProduct source)
            : base(source)
        {
            // The copy gets its own dictionary but the same SdcManifest objects, so changing a
            // manifest through either product changes it for both.
            Manifests = source.Manifests.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
    }
}
