using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace Lantezo.Hardware.Models.StreamRegex
{
    public class StreamRegexConverter : JsonConverter
    {
        
        /// <summary>
        /// Written as the ToString form of the pattern, so ToString must stay parseable by the
        /// compiler for the text to read back.
        /// </summary>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            writer.WriteValue(value.ToString());
        }

        /// <summary>
        /// The JSON value must be a string token holding the pattern text, which is compiled on
        /// read.
        /// </summary>
        public override object ReadJson(JsonReader reader, Type objectType, object? existingValue,
            JsonSerializer serializer)
        {
            return _compiler.Compile((string)reader.Value!);
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(StreamRegex);
        }

        private readonly Compiler _compiler = new Compiler();
    }
    
    /// <summary>
    /// A regex grammer that supports performing it's matching on a stream (e.g., without having to potentially buffer
    /// large amounts of data) without having to use an actual regex.
    /// </summary>
    [Newtonsoft.Json.JsonConverter(typeof(StreamRegexConverter))]
    public class StreamRegex
    {
        public bool NeedsEval { get; set; }
        /// <summary>
        /// Always matches from buffer index 0, so the caller removes consumed bytes before the next
        /// search. Captures come back in order of completion.
        /// </summary>
        public Match Match(StreamBuffer bytes)
        {
            Match match = new Match() { Captures = new List<byte[]>() };
            match.MatchType = Root.Match(bytes, 0, match.Captures, out match.BytesConsumed);
            return match;
        }

        public override string ToString()
        {
            return this.Root.ToString();
        }

        public IElement Root = new ElementGroup();
    }
}
