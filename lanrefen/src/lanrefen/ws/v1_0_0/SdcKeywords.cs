/*
 * Business entity holding a list of keyword strings. The copy constructor behind Clone gives the
 * copy its own list, so later edits to either list do not affect the other.
 */
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;

namespace lanrefen.ws.v1_0_0
{
    [JsonObject]
    public class SdcKeywords : lanrefen.prd.v1_0_0.SdcBusinessEntity
    {
        [JsonProperty("keywords")] public readonly List<string> Keywords = new List<string>();
        public SdcKeywords() { }

        public SdcKeywords(SdcKeywords source) : base(source)
        {
            Keywords =  source.Keywords.ToList();
        }

        public override object        Clone  () => new SdcKeywords(this);
        protected override string SdcJsonType => "lanrefen.ws:Keywords-1.0.0";
    }
}
