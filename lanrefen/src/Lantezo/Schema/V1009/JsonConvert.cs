using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using lanrefen.st.v1_0_0;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Serialization;

namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// Static methods to assist with JSON conversion.
    /// </summary>
    public static class JsonConvert
    {
        #region Public Fields

        /// <summary>
        /// Default serialization settings used in the DSL.
        /// </summary>
        public static readonly JsonSerializerSettings JsonSerializerSettings = new JsonSerializerSettings
        {
            ContractResolver = new CamelCasePropertyNamesContractResolver
            {
                NamingStrategy = new CamelCaseNamingStrategy(false, false)
            },
            NullValueHandling = NullValueHandling.Ignore,
            DateFormatHandling = DateFormatHandling.IsoDateFormat,
            DateTimeZoneHandling = DateTimeZoneHandling.Utc,
            ReferenceLoopHandling = ReferenceLoopHandling.Ignore,
            Converters = new List<JsonConverter>
            {
                new SdcTimestampConverter(),
                new RefConverter(),
                new SdcVectorConverter(),
                new SdcTypeConverter(),
                new ToolEndPathConverter(),
                new StringEnumConverter()
            }
        };

        #endregion

        /// <summary>
        /// Makes the library settings the default settings of Newtonsoft.Json.
        /// </summary>
        public static void ModifyDefaultSettings()
        {
            // Later global JsonConvert calls without explicit settings share this one settings
            // instance, so changing it affects them all.
            Newtonsoft.Json.JsonConvert.DefaultSettings = ()=>JsonSerializerSettings;
        }



        /// <summary>
        /// Creates a JsonSerializer using the library default set.
        /// </summary>
        public static JsonSerializer JsonSerializer {get=>JsonSerializer.CreateDefault(JsonSerializerSettings);}


        /// <summary>
        /// Deserialize JSON into an DSL object.
        /// </summary>
        /// <typeparam name="T">type of DSL object to deserialize</typeparam>
        /// <param name="json">JSON</param>
        /// <returns>DSL Object</returns>
        public static T DeserializeObject<T>(string json)
        {
            T result = Newtonsoft.Json.JsonConvert.DeserializeObject<T>(json, JsonSerializerSettings);
            // A JSON literal null also lands here, so a valid "null" document is rejected rather
            // than returned.
            if (result == null)
                throw new InvalidDataException("Provided JSON is either invalid or does not match type " + typeof(T).Name);
            return result;
        }

        /// <summary>
        /// Deserialize JSON into an DSL object.
        /// </summary>
        /// <param name="json">JSON</param>
        /// <returns>DSL Object</returns>
        public static object DeserializeObject(string json)
        {
            // Without a target type the result is a JToken tree, not a typed DSL object.
            object result = Newtonsoft.Json.JsonConvert.DeserializeObject(json, JsonSerializerSettings);
            if (result == null)
                throw new InvalidDataException("Provided JSON is invalid " + json);

            return result;
        }
                
        /// <summary>
        /// Serialize the provided object to JSON.
        /// </summary>
        /// <param name="obj">object to serialize</param>
        /// <returns>serialized object</returns>
        public static string SerializeObject(object obj)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj, JsonSerializerSettings);
        }

        /// <summary>
        /// Determines whether the provided property serializes to JSON extended data objects.
        /// </summary>
        /// <param name="property">the json property to examine</param>
        /// <returns>true if the property is an extension data property</returns>
        [SuppressMessage("ReSharper", "PossiblyMistakenUseOfParamsMethod")]
        public static bool IsJsonExtensionData(this JsonProperty property) =>
            property.AttributeProvider != null && property.AttributeProvider.GetAttributes(typeof(JsonExtensionDataAttribute), true).Count > 0;
    }
}
