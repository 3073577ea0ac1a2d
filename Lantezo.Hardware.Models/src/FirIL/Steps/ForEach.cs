/*
 * A step holding a required nested step list and a required Collection string; both must appear in
 * the JSON.
 */
using AMShared.Models;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class ForEach : Step
    {
        [JsonRequired]
        public List<Step> Steps { get; set; }
        [JsonRequired]
        public string Collection { get; set; }
    }
}
