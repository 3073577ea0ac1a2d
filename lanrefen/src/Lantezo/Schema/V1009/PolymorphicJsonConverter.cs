/*
 * Reads and writes a hierarchy rooted at T as flat JSON objects tagged with a "discriminator"
 * property. Writing emits the tag, which is the type's JsonObject Id when that differs from its
 * base's and otherwise the class name, then each property of the runtime type's contract. Reading
 * loads the whole object and resolves the tag to a derived type through GetDerivedType, falling
 * back to the requested type. It then fills matching properties, ignoring case, and hands leftover
 * properties to any extension-data property as a dictionary.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// JSON converter for polymorphic types hierarchies.
    /// </summary>
    /// <typeparam name="T">type used to deserialize this json</typeparam>
    public class PolymorphicJsonConverter<T> : MicrosoftRestClientRuntimePolymorphicJsonConverter where T : class
    {
        ///<inheritdoc cref="PolymorphicJsonConverter{T}"/>
        public PolymorphicJsonConverter()
            : base()
        {
            // This one name is used to write the type tag and to read it back, and it is kept out
            // of the leftovers given to extension data.
            Discriminator = "discriminator";
        }



        ///<inheritdoc cref="JsonConverter"/>
        public override bool CanConvert(Type objectType)
        {
            // Accepts T and every type assignable to it, so derived types come through this
            // converter as well.
            return typeof(T).GetTypeInfo().IsAssignableFrom(objectType.GetTypeInfo());
        }

        /// <summary>
        /// Walks a dotted path one object level at a time, matching each name ignoring case. Once a
        /// level is missing or isn't an object, the rest of the walk yields null. Example:
        /// "properties.name" finds obj["Properties"]["NAME"].
        /// </summary>
        private JToken SelectTokenCaseInsensitive(JObject obj, string path)
        {
            JToken current = obj;
            foreach (string pathComponent in path.Split('.'))
            {
                JObject jObject = current as JObject;
                current =
                    jObject?.Properties()
                        .FirstOrDefault(p => string.Equals(p.Name, pathComponent, StringComparison.OrdinalIgnoreCase))
                        ?.Value;
            }
            return current;
        }

        ///<inheritdoc cref="JsonConverter"/>
        [SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
        [SuppressMessage("Microsoft.Maintainability", "CA1506:AvoidExcessiveClassCoupling")]
        [SuppressMessage("Microsoft.Maintainability", "CA1505:AvoidUnmaintainableCode")]
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                return null;
            }

            JObject jsonObject = JObject.Load(reader);

            // The indexer is case-sensitive, unlike the property lookups below. A missing tag
            // gives null, which matches no type, so the requested type is used.
            string discriminatorValue = (string)jsonObject[Discriminator];
            // GetDerivedType searches only objectType's assembly and namespace, so an unknown
            // value also falls back to objectType.
            Type derivedType = GetDerivedType(objectType, discriminatorValue) ?? objectType;

            JsonObjectContract contract = (JsonObjectContract) serializer.ContractResolver.ResolveContract(derivedType);
            // The instance is created first and filled property by property, not through a
            // parameterised constructor.
            object instance = contract.DefaultCreator();

            // Seeded with the tag so it never reaches extension data, and case-insensitive to
            // match how values are looked up.
            HashSet<string> usedProperties = new HashSet<string>(StringComparer.OrdinalIgnoreCase) { Discriminator };

            List<JsonProperty> extensionData = new List<JsonProperty>();
            foreach (JsonProperty property in contract.Properties)
            {
                // Ignored properties are neither read nor marked as used, so JSON under their
                // names ends up in extension data.
                if (!property.Ignored)
                {
                    // Marked as used even when the JSON lacks it.
                    usedProperties.Add(property.PropertyName);

                    JToken jsonPropertyValue = SelectTokenCaseInsensitive(jsonObject, property.PropertyName);
                    if (jsonPropertyValue != null)
                    {
                        // Converted with the same serializer so its converters and settings apply
                        // to nested values.
                        object value = jsonPropertyValue.ToObject(property.PropertyType, serializer);
                        property.ValueProvider.SetValue(instance, value);
                    }
                }
                // Collected whether or not Ignored, and filled only after all regular properties.
                if (property.IsJsonExtensionData())
                    extensionData.Add(property);
            }

            Dictionary<string, object> unusedProperties = new Dictionary<string, object>();
            foreach (JProperty unusedProperty in jsonObject.Properties())
            {
                // Any top-level JSON property not claimed above is converted to a plain object and
                // kept under its own name.
                if (!usedProperties.Contains(unusedProperty.Name))
                    unusedProperties[unusedProperty.Name] = unusedProperty.Value.ToObject<object>();
            }
            // Every extension-data property receives the same dictionary instance.
            foreach (JsonProperty ed in extensionData)
                ed.ValueProvider.SetValue(instance, unusedProperties);
            return instance;
        }

        ///<inheritdoc cref="JsonConverter"/>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (writer == null)
            {
                throw new ArgumentNullException("writer");
            }

            if (value == null)
            {
                throw new ArgumentNullException("value");
            }

            if (serializer == null)
            {
                throw new ArgumentNullException("serializer");
            }

            // Example: a class Circle marked [JsonObject(Id = "circle")] over a base with Id
            // "shape" writes "circle". If both carry the same Id, it writes "Circle".
            string type = value.GetType().Name;
            string id = value.GetType().GetTypeInfo().GetCustomAttribute<JsonObjectAttribute>()?.Id;
            if (!string.IsNullOrEmpty(id))
            {
                string baseId = value.GetType().GetTypeInfo().BaseType?.GetTypeInfo().GetCustomAttribute<JsonObjectAttribute>()?.Id;
                if (id != null && id != baseId)
                {
                    type = id;
                }
            }

            writer.WriteStartObject();
            writer.WritePropertyName(Discriminator);
            writer.WriteValue(type);

            // Properties are written inline into the object opened above, after the tag.
            SerializeProperties(writer, value, serializer);

            writer.WriteEndObject();
        }

        /// <summary>
        /// Writes each contract property of value's runtime type as name/value pairs into an object
        /// the caller has already opened.
        /// </summary>
        private static void SerializeProperties(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (writer == null)
                throw new ArgumentNullException("writer");
            if (value == null)
                throw new ArgumentNullException("value");
            if (serializer == null)
                throw new ArgumentNullException("serializer");


            foreach (JsonProperty property in ((JsonObjectContract) serializer.ContractResolver.ResolveContract(value.GetType())).Properties)
            {
                object propertyValue = property.ValueProvider.GetValue(value);
                // Nulls are skipped entirely here, so the required check below runs only when the
                // settings include nulls.
                if (serializer.NullValueHandling == NullValueHandling.Ignore && propertyValue == null)
                    continue;

                if (!property.Ignored && property.Readable &&
                    (property.ShouldSerialize == null || property.ShouldSerialize(propertyValue)))
                {
                    string propertyName = property.PropertyName;
                    // A "properties." prefix is dropped, e.g. "properties.size" is written as
                    // "size".
                    if (property.PropertyName.StartsWith("properties.", StringComparison.OrdinalIgnoreCase))
                        propertyName = property.PropertyName.Substring("properties.".Length);

                    // A null in a property marked Required.Always or [JsonRequired] throws instead
                    // of being written.
                    if ((property.Required == Required.Always || property.AttributeProvider.GetAttributes(typeof(JsonRequiredAttribute), true).Any()) && propertyValue == null)
                        throw new JsonSerializationException("Property " + propertyName + " cannot be null in " + value.GetType().Name + ".");

                    writer.WritePropertyName(propertyName);
                    // A property-level converter that accepts the declared property type writes
                    // the value itself.
                    if (property.Converter != null && property.Converter.CanConvert(property.PropertyType))
                        property.Converter.WriteJson(writer, propertyValue, serializer);
                    else
                    {
                        // A StringEnumConverter on the property that didn't accept its type is
                        // added once to the serializer's converters. For example, enums inside a
                        // list property are then written as strings, and the converter stays for
                        // later values.
                        if (property.Converter != null && property.Converter.GetType() == typeof(StringEnumConverter) && serializer.Converters.All(converter => converter.GetType() != typeof(StringEnumConverter)))
                            serializer.Converters.Add(property.Converter);
                        serializer.Serialize(writer, propertyValue);
                    }
                }
                // Extension-data entries are written as ordinary top-level properties beside the
                // others.
                if (property.IsJsonExtensionData() && propertyValue is IDictionary<string, object> additionalPropertyValues)
                {
                    foreach (KeyValuePair<string, object> additionalProperty in additionalPropertyValues)
                    {
                        writer.WritePropertyName(additionalProperty.Key);
                        serializer.Serialize(writer, additionalProperty.Value);
                    }
                }
            }
        }
    }
}
