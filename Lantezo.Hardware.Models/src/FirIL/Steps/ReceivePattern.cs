using AMShared.Models;
using Newtonsoft.Json;
using Lantezo.Hardware.Models.StreamRegex;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    /// <summary>
    /// One alternative of a Receive step. It carries no converter attribute, so it is serialized as
    /// a plain object while its Steps list is polymorphic. Patterns are tried in list order, so the
    /// first match wins over later, more general ones.
    /// </summary>
    public class ReceivePattern
    {

        /// <summary>
        /// The pattern that transitions to the steps. In the example in the References section, a new line matches a transition to the pr_status step. The pattern
        /// shall be a regular expression as defined in TCRT R16.2, Appendix A. Please note that special escape characters are to be
        /// pre-processed. Passive Strings and active strings are distinguished. Passive Strings are indicated between double quotation
        /// marks (“ “), whereas active strings are indicated by “``”. Whereas the rules for passive strings match every character, the
        /// rules for active strings map to a specific symbol or symbols. For example, in the SMX command exec, the “esc” is actually the
        /// ASCII Escape symbol code corresponding to 27. Active strings do not get modified by the pre-processor.
        ///Pattern elements are case sensitive.
        ///Examples of pre-processing are:
        ///- ~\ => This translates into \\(the backslash must be escaped to execute)
        ///- repeat\ => Null Pattern Set (invalid pattern)
        ///- (\d+\.|\*+\)CMM) = >(\d+\.|\*+\)CMM)
        ///- (IFServer.Settings.IFCommServer.Pixel.OC02.Model.PCP.Value)- >(IFServer.Settings.IFCommServer.Pixel.OC02.Model.PCP.Value)
        ///Processing of Regular Expressions
        ///As shown in the toolpath example, processing of regular expressions may involve escape characters. In particular, these escape
        ///characters may be processed differently depending on whether they appear within a set of square brackets or not.
        ///When processing regular expressions:
        ///Within Square brackets:
        ///- \d = \d (to capture the back slash)
        ///- \w = \w
        ///- \- = - (dash symbols only need to be escaped when they are the first character within the square brackets i.e.
        ///([-\uFF00-\uFFFF] = [-\uFF00-\uFFFF])
        ///Outside Square brackets:
        ///- (esc) = `0x1b`
        ///- (etx) = `0x03`
        ///- (ack) = `0x06`
        ///- (nl) = `0x0a`
        ///- (cr) = `0x0d`
        ///- (nak) = `0x15`
        ///- (lf) = `0x16`
        ///- (0xFF) = `0xFF`
        ///- (soh) = `0x01`
        ///- ~\ = \\
        /// </summary>
        [JsonRequired]
        public StreamRegex.StreamRegex Pattern { get; set; }

        /// <summary>
        /// The next Step to run after the pattern has been matched.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<Step> Steps { get; set; }

        /// <summary>
        /// Some messages initiated by the tool, such as update, lower/raise show_request, and collision message, may be sent to the client even
        /// though there is no request in process. When a new request is started, the pattern detected messages may not be intended for the new
        /// request. In such a situation, a NonTerminal pattern in the previous request may get executed. By default, non-terminal patterns are
        /// turned off. In other words, nonTerminal messages are suppressed.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool NonTerminal { get; set; }
    }
}
