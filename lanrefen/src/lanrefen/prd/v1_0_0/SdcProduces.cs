/*
 * Records that something produces a component, holding a reference to that component plus a
 * string-keyed attribute map; Clone returns a copy made by the copy constructor.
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
    public class SdcProduces : SdcBase
    {
        [JsonProperty("componentRef")]
        public SdcComponentRef ComponentRef = new SdcComponentRef();

        [JsonProperty("attributes")]
        public readonly Dictionary<string, SdcBusinessEntityAbstract> Attributes = new Dictionary<string, SdcBusinessEntityAbstract>();

        public virtual object Clone()
        {
            return new SdcProduces(this);
        }

        protected override string SdcJsonType
        {
            get
            {
                return "lanrefen.prd:Produces-1.0.0";
            }
        }

        public SdcProduces()
        {
        }

        public SdcProduces(SdcProduces source)
            : base(source)
        {
            // Copies the reference itself, so the source and the copy point at the same
            // SdcComponentRef object.
            ComponentRef = source.ComponentRef;
            // A new dictionary that holds the same attribute objects.
            Attributes = source.Attributes.ToDictionary(entry => entry.Key, entry => entry.Value);
        }
    }
}
