using AMShared.Models;
using Newtonsoft.Json;
using Lantezo.Hardware.Models.StreamRegex;

namespace Lantezo.Hardware.Models.FirIL.Steps
{
    /// <summary>
    /// Receive step, serialized through the polymorphic Step converter. Patterns and
    /// NamedPatternSet are both optional in JSON; nothing here enforces that exactly one is set, so
    /// readers must check. A NeverTerminates of false is always written, because NullValueHandling
    /// has no effect on a non-nullable bool.
    /// </summary>
    [JsonConverter(typeof(PolymorphicJsonConverter<Step>))]
    public class Receive : Step
    {
        /// <summary>
        /// The sequence of patterns. Because the list of patterns is evaluated sequentially, the patterns should be listed with the most general 
        /// last.
        /// Exactly one of NamedPatternSet and Patterns shall be set. If NamedPatternSet is set, the named set is loaded from
        //NamedPatternSet.xml where NamedPatternSet is the name of set as it appears in the file. This patterns valid for the
        //Device Model and matching commands indicated in the Information Model define the patterns. There may be more than one
        //pattern set per file. The attributes for the Patterns element of the Receive step are not supported for Named Pattern Sets
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public List<ReceivePattern> Patterns { get; set; }

        /// <summary>
        /// The name of a set of patterns. May be a set of patterns from the Information Model bundled into a schema and interface as defined
        /// in the standard structure file set, or from the Common Command Library.
        /// Exactly one of NamedPatternSet and Patterns shall be set. If NamedPatternSet is set, the named set is loaded from
        ///NamedPatternSet.xml where NamedPatternSet is the name of set as it appears in the file. This patterns valid for the
        ///Device Model and matching commands indicated in the Information Model define the patterns. There may be more than one
        ///pattern set per file. The attributes for the Patterns element of the Receive step are not supported for Named Pattern Sets.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string NamedPatternSet { get; set; }
        /// <summary>
        /// The channel to read from. The default is the IFServerResponseChannel for the request.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Channel { get; set; }

        /// <summary>
        /// The name of a channel set containing one channel. The default channelSet is IFServerRequestChannel when the request is via the
        /// IFService.svc getClientCommandExchange operation, or IFClientResponseChannel when the request is via the IFService.svc
        /// processClientMessage operation.
        /// This attribute has been replaced by the Channel attribute and is maintained for interface compatibility.
        /// It shall not be used in new IF-IL Scripts.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string Name { get; set; }

        /// <summary>
        /// True if this receive step should never return a complete match without more bytes. With this true, a MatchFound will not be returned until a
        /// MatchStillPossible is returned, and then more bytes are sent.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool NeverTerminates { get; set; }
    }
}
