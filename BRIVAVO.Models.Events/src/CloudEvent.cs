/*
 * Defines CloudEvents envelopes that Newtonsoft.Json serializes under lowercase attribute names.
 * The generic form carries a typed payload. The non-generic form holds its payload as an object,
 * builds itself from an EventTypeBase payload by reading public fields named Descriptor and
 * LatestVersion through reflection, and checks its required attributes in Validate. Id, Time,
 * SpecVersion and DataContentType get defaults on construction, so Validate on a fresh instance
 * fails only while Source, Type, TypeVersion or Data is null.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;

namespace BRIVAVO.Models.Events
{
    [ExcludeFromCodeCoverage]
    public class CloudEvent<T> where T : class
    {
        [JsonProperty("id"), Description("Identifies the event.")]
        public string Id { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("specversion"), Description("The version of the CloudEvents specification which the event uses.")]
        public string SpecVersion { get; set; } = "1.0";

        [JsonProperty("source"), Description("Identifies the context in which an event happened.")]
        public string Source { get; set; }

        [JsonProperty("type"), Description("Describes the type of event related to the originating occurrence.")]
        public string Type { get; set; }

        [JsonProperty("typeversion"), Description("Identifies the data version for a specified event type.")]
        public string TypeVersion { get; set; }

        [JsonProperty("dataschema"), Description("Identifies the schema that data adheres to.")]
        public string DataSchema { get; set; }

        [JsonProperty("datacontenttype"), Description("Content type of the data value. Must adhere to RFC 2046 format.")]
        public string DataContentType { get; set; } = "application/json";

        [JsonProperty("subject"), Description("Describes the subject of the event in the context of the event producer (identified by source).")]
        public string Subject { get; set; }

        [JsonProperty("time"), Description("Timestamp of when the occurrence happened. Must adhere to RFC 3339.")]
        public DateTime Time { get; set; } = DateTime.UtcNow;

        [JsonProperty("data"), Description("The event payload.")]
        public T Data { get; set; }

        [JsonProperty("data_base64"), Description("Base64 encoded event payload. Must adhere to RFC4648.")]
        public string DataBase64 { get; set; }

        /// <summary>
        /// Serialized as a nested "extensions" object, not as top-level attributes; it stays null
        /// unless the caller sets it.
        /// </summary>
        [JsonProperty("extensions"), Description("Misc options to pass along.")]
        public Dictionary<string, object> Extensions { get; set; }
    }

    public class CloudEvent
    {
        /// <summary>
        /// Type and TypeVersion come from the public fields Descriptor and LatestVersion found on
        /// T, read through reflection and converted with ToString. GetValue(payload) reads both
        /// static and instance fields. T is the compile-time type argument, not the payload's
        /// runtime type, so a derived payload passed as its base type is looked up on the base. If
        /// either field is missing or holds null, this throws NullReferenceException. Id, Time and
        /// the other defaults come from the property initializers.
        /// </summary>
        public static CloudEvent Create<T>(T payload, string source) where T : EventTypeBase
        {
            return new CloudEvent
            {
                Type = typeof(T).GetField("Descriptor").GetValue(payload).ToString(),
                Source = source,
                Data = payload,
                TypeVersion = typeof(T).GetField("LatestVersion").GetValue(payload).ToString()
            };
        }

        [JsonProperty("id"), Description("Identifies the event.")]
        public string Id { get; set; } = Guid.NewGuid().ToString();

        [JsonProperty("specversion"), Description("The version of the CloudEvents specification which the event uses.")]
        public string SpecVersion { get; set; } = "1.0";

        [JsonProperty("source"), Description("Identifies the context in which an event happened.")]
        public string Source { get; set; }

        [JsonProperty("type"), Description("Describes the type of event related to the originating occurrence.")]
        public string Type { get; set; }

        [JsonProperty("typeversion"), Description("Identifies the data version for a specified event type.")]
        public string TypeVersion { get; set; }

        [JsonProperty("dataschema"), Description("Identifies the schema that data adheres to.")]
        public string DataSchema { get; set; }

        [JsonProperty("datacontenttype"), Description("Content type of the data value. Must adhere to RFC 2046 format.")]
        public string DataContentType { get; set; } = "application/json";

        [JsonProperty("subject"), Description("Describes the subject of the event in the context of the event producer (identified by source).")]
        public string Subject { get; set; }

        [JsonProperty("time"), Description("Timestamp of when the occurrence happened. Must adhere to RFC 3339.")]
        public DateTime Time { get; set; } = DateTime.UtcNow;

        [JsonProperty("data"), Description("The event payload.")]
        public object Data { get; set; }

        [JsonProperty("data_base64"), Description("Base64 encoded event payload. Must adhere to RFC4648.")]
        public string DataBase64 { get; set; }

        [JsonProperty("extensions"), Description("Misc options to pass along.")]
        public Dictionary<string, object> Extensions { get; set; }

        /// <summary>
        /// Checks the attributes in a fixed order and throws a plain Exception that names the first
        /// null one. DataSchema, Subject, DataContentType, DataBase64 and Extensions are never
        /// checked. Because the method is virtual, a subclass can add checks or replace them.
        /// </summary>
        public virtual void Validate()
        {
            if (this.Id == null)
            {
                throw new Exception("Validation failed, Id cannot be null.");
            }

            if (this.SpecVersion == null)
            {
                throw new Exception("Validation failed, SpecVersion cannot be null.");
            }

            if (this.Type == null)
            {
                throw new Exception("Validation failed, Type cannot be null.");
            }

            if (this.TypeVersion == null)
            {
                throw new Exception("Validation failed, TypeVersion cannot be null.");
            }

            if (this.Source == null)
            {
                throw new Exception("Validation failed, Source cannot be null.");
            }

            if (this.Time == null)
            {
                throw new Exception("Validation failed, Time cannot be null.");
            }

            // Only Data is checked, so an event whose payload is only in DataBase64 fails here.
            if (this.Data == null)
            {
                throw new Exception("Validation failed, Data cannot be null.");
            }
        }
    }
}
