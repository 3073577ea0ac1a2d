/*
 * A derivation record that groups other derivation records in an ordered list, alongside the
 * attribute map inherited from SdcDerivedFromAbstract; Clone and the copy constructor produce a
 * copy with its own list.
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
    public class SdcDerivedFromGroup : SdcDerivedFromAbstract
    {
        [JsonProperty("derivedFrom")]
        public readonly List<SdcDerivedFromAbstract> DerivedFrom = new List<SdcDerivedFromAbstract>();

        public override object Clone()
        {
            return new SdcDerivedFromGroup(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.prd:DerivedFromGroup-1.0.0";
            }
        }

        public SdcDerivedFromGroup()
        {
        }

        public SdcDerivedFromGroup(SdcDerivedFromGroup source)
            : base(source)
        {
            // ToList gives the copy its own list holding the same element objects; the elements
            // themselves are not cloned.
            DerivedFrom = source.DerivedFrom.ToList();
        }
    }
}
