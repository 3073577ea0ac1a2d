/*
 * A step with a required Name and optional start, execute and stop step lists; any list missing
 * from the JSON stays null.
 */
using AMShared.Models;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class Daemon:Step
    {
        public List<Step> StopSteps { get; set; } = null;
        [JsonRequired]
        public string Name { get; set; }
        public List<Step> StartSteps { get; set; } = null;
        public List<Step> ExecuteSteps { get; set; } = null;
    }
}
