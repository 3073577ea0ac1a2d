/*
 * Writes an SdcTimestamp as its AsDateTime value and reads it back from a JSON date token, so the
 * serializer's date format and time-zone settings apply. Reading depends on the reader having
 * already parsed the string as a date.
 */
using System;
using System.IO;
using Newtonsoft.Json;
using lanrefen.st.v1_0_0;

namespace Lantezo.Schema.V1009
{
    internal class SdcTimestampConverter : JsonConverter
    {
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            switch(value)
                {
                    case null:
                        writer.WriteNull();
                        break;
                    case SdcTimestamp _:
                        writer.WriteValue(((SdcTimestamp)value).AsDateTime);
                        break;
                    default:
                        throw new InvalidDataException("Type " + value.GetType().Name + " isn't an SdcTimestamp??");
                }
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null yields a default-constructed SdcTimestamp, not null.
            if (reader.TokenType == JsonToken.Null)
                return new SdcTimestamp();
            // A string the reader didn't parse as a date, e.g. "yesterday", arrives as a String
            // token and is rejected.
            if (reader.TokenType != JsonToken.Date) 
                throw new InvalidDataException("SdcTimestamp must be represented as a string");
            return new SdcTimestamp((DateTime)reader.Value);
        }

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(SdcTimestamp);
        }
    }
}
