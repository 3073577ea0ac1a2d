/*
 * Abstract base for parts: it adds no fields of its own, only its JSON type tag, and its copy
 * constructor defers entirely to SdcComponent.
 */
using Lantezo.Util;
using lanrefen.generated;
using Newtonsoft;
using Newtonsoft.Json;
using System.Data.SqlTypes;

namespace lanrefen.prd.v1_0_0
{
    [JsonObject]
    public abstract class SdcPart : SdcComponent
    {
        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.prd:Part-1.0.0";
            }
        }

        public SdcPart()
        {
        }

        public SdcPart(SdcPart source)
            : base(source)
        {
        }
    }
}
