/*
 * A step with a required nested step list and public start, stop and increment fields that keep 0,
 * 0 and 1 when absent from the JSON.
 */
using AMShared.Models;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class For : Step
    {
        [JsonRequired]
        public List<Step> Steps { get; set; }
        public int StartIndex = 0;
        public int StopIndex = 0;
        public int Increment = 1;
    }
}
