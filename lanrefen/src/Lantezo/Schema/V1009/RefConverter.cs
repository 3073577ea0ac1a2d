/*
 * Converts types whose name ends in "Ref" to and from a single string. Writing emits the value of
 * the runtime type's AsString property. Reading accepts either a plain string or an object holding
 * an AsString property, and builds the instance through a public constructor that takes that
 * string.
 */
using System;
using System.IO;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// Default JSON converter for Ref&lt;T> type
    /// </summary>
    internal class RefConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
                writer.WriteNull();
            else
            {
                // Looked up by reflection on the runtime type, so any type with a public AsString
                // property can be written.
                PropertyInfo property = value.GetType().GetProperty("AsString");
                if (property == null)
                    throw new InvalidDataException("Type " + value.GetType().Name + " doesn't have an AsString property");
                object asString = property.GetValue(value);

                writer.WriteValue(asString);
            }
        }


        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Other types are loaded as an object and converted with a default serializer, not the
            // one passed in.
            if (!CanConvert(objectType))
                return JObject.Load(reader).ToObject(objectType);

            ConstructorInfo constructor = objectType.GetConstructor(new[] { typeof(string) }) 
                                ?? throw new InvalidDataException("Type " + objectType.Name + " does not have a constructor that takes a string");

            string refString;
            if (reader.TokenType == JsonToken.StartObject)
            {
                reader.Read();       // {
                if (reader.TokenType != JsonToken.PropertyName) 
                    throw new InvalidDataException("object without property?");
                // The name must match exactly, so {"asString": "x"} is rejected.
                if ((string)reader.Value != "AsString")
                    throw new InvalidDataException("Refs have to have an AsString property");
                refString = reader.ReadAsString() 
                            ?? throw new InvalidDataException("Refs cannot have null as their AsString value");
                if (reader.TokenType == JsonToken.EndObject) 
                    throw new InvalidDataException("object without property?");
                // Moves onto the closing brace, leaving the reader on the object's last token as
                // Json.NET expects of a converter.
                reader.Read();       // }
            }
            else if (reader.TokenType == JsonToken.Null)
                return null;
            else if (reader.TokenType == JsonToken.String)
            {
                refString = reader.Value as string;
            }
            else
                throw new InvalidDataException("Refs must be represented as a strings or objects");

            // Example: "abc" read for a type FooRef yields new FooRef("abc").
            return constructor.Invoke(new object[] { refString });
        }


        internal static bool CanConvertStatic(Type objectType)
        {
            // Matches on the name suffix alone, case-sensitive, with no check of the type's
            // members.
            return objectType.Name.EndsWith("Ref");
        }
        public override bool CanConvert(Type objectType)
        {
            return CanConvertStatic(objectType);
        }
    }
}
