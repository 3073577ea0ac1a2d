/*
 * Defines the JSON object model of a FirIL document: a required map of named commands, each
 * holding a list of steps, plus optional communication settings, unsolicited response patterns and
 * named pattern sets. Communication links named channels to transports and names a default
 * channel. Newtonsoft attributes set the wire rules: a [JsonRequired] member must be present and
 * non-null or deserialization throws, while a member marked NullValueHandling.Ignore is left out
 * when null on write and left unset when null on read.
 */
using System;
using System.Collections.Generic;
using Lantezo.Hardware.Models.FirIL.Steps;
using Lantezo.Schema.V1012;
using Newtonsoft.Json;

namespace Lantezo.Hardware.Models.FirIL
{
    public class FirILDocument
    {
        
        [JsonRequired]
        public Dictionary<string, Command> Commands { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Communication Communication { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public UnsolicitedResponses UnsolicitedResponses { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public NamedPatternSets NamedPatternSets { get; set; }
    }

    /// <summary>
    /// Deriving from Dictionary makes this serialize as a plain JSON object keyed by set name.
    /// </summary>
    public class NamedPatternSets : Dictionary<string, PatternSet>
    {
        
    }

    public class PatternSet
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ReceivePattern> Patterns { get; set; } = null;

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NamedPatternSet { get; set; } = null;
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Channel { get; set; } = null;
    }

    public class Channel
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Handler { get; set; } = null;
        [JsonRequired]
        public string Transport { get; set; }
    }

    public class UnsolicitedResponses
    {
        [JsonRequired]
        public Dictionary<string,List<ReceivePattern>> Doc { get; set; }
    }

    public class Communication
    {
        [JsonRequired]
        public Dictionary<string, Channel> Channels { get; set; }
        /// <summary>
        /// The JSON must still supply this value; the empty-string initializer only applies to
        /// instances built in code.
        /// </summary>
        [JsonRequired]
        public string DefaultChannel { get; set; } = String.Empty;
        [JsonRequired]
        public List<TransportDescription> Transports { get; set; }
    }

    public class Command
    {
        [JsonRequired]
        public List<Step> Steps { get; set; }
    }
}
