/*
 * Represents FirIL values that appear in JSON either as bare tokens or as lookup objects.
 * Integers, floats and strings are written as bare JSON tokens, while a lookup is an object with
 * Type, Index and an optional Label. ValueJsonConverter handles both directions: on write it
 * chooses the form from the runtime subclass, and on read it chooses the subclass from the token
 * type. Each Value class names this converter through its attribute.
 */
using System;
using System.Linq;
using System.Xml.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Lantezo.Hardware.Models.FirIL.Steps;

namespace Lantezo.Hardware.Models.FirIL.Values
{
    class ValueJsonConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
        {
            // In this namespace String and Double mean the Value subclasses below, not
            // System.String or System.Double, so these tests only match Value instances.
            if (value is Integer integer)
            {
                // The three scalar kinds are written bare, with no wrapper, so on read they can be
                // told apart only by their token type.
                serializer.Serialize(writer, integer.Value);
            }
            else if (value is Double dbl)
            {
                serializer.Serialize(writer, dbl.Value);
            }
            else if (value is String str)
            {
                serializer.Serialize(writer, str.Value);
            }
            else if (value is Lookup lookup)
            {
                writer.WriteStartObject();

                writer.WritePropertyName("Type");
                writer.WriteValue(lookup.Type);

                writer.WritePropertyName("Index");
                writer.WriteValue(lookup.Index);

                // Label is left out when null, in line with its NullValueHandling.Ignore setting.
                if (lookup.Label != null)
                {
                    writer.WritePropertyName("Label");
                    writer.WriteValue(lookup.Label);
                }
                
                writer.WriteEndObject();
            }
            else
            {
                // The base Value class and any other subclass have no JSON form here and throw.
                throw new NotImplementedException();
            }
        }
        
        public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
        {
            if(reader.TokenType == JsonToken.Null)
                return null;

            // The token type picks the subclass: 5 reads as Integer and 5.0 as Double, because the
            // reader reports the first as an Integer token and the second as a Float token.
            if (reader.TokenType == JsonToken.Integer)
                return new Integer()
                {
                    Value = serializer.Deserialize<int>(reader)
                };
            if (reader.TokenType == JsonToken.Float)
                return new Double()
                {
                    Value = serializer.Deserialize<double>(reader)
                };
            if (reader.TokenType == JsonToken.String)
                return new String()
                {
                    Value = serializer.Deserialize<string>(reader)
                };
            // Any JSON object becomes a Lookup, and the serializer's Populate fills in its
            // members.
            if (reader.TokenType == JsonToken.StartObject)
            {
                var lookup = new Lookup();
                serializer.Populate(reader, lookup);
                return lookup;
            }

            // Arrays, booleans and any other token kinds throw.
            throw new NotImplementedException();
        }

        /// <summary>
        /// Returning false keeps this converter from being chosen when it is added to a
        /// serializer's converter list, so it applies only through the attributes.
        /// </summary>
        public override bool CanConvert(Type objectType) => false;
    }

    [JsonConverter(typeof(ValueJsonConverter))]
    public class Value
    {
    }
    
    
    [JsonConverter(typeof(ValueJsonConverter))]
    public class Lookup:Value
    {
        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public Types Type { get; set; }
        [JsonRequired]
        public int Index { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string? Label { get; set; }
    }
    
    [JsonConverter(typeof(ValueJsonConverter))]
    public class String:Value
    {
        public string Value { get; set; }
    }
    
    [JsonConverter(typeof(ValueJsonConverter))]
    public class Integer:Value
    {
        public int Value { get; set; }
    }
    
    [JsonConverter(typeof(ValueJsonConverter))]
    public class Double:Value
    {
        public double Value { get; set; }
    }
}
