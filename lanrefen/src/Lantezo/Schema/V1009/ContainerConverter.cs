using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// Converter that hoists the properties of a contained object, held in a property of the container,
    /// to the container's level when writing, and splits them back into the contained object when reading.
    /// </summary>
    /// <typeparam name="TContained">contained type</typeparam>
    /// <typeparam name="TContainer">container type</typeparam>
    public class ContainerConverter<TContained, TContainer> : JsonConverter where TContainer : new()
    {
        /// <summary>
        /// Create a new Conversion converter
        /// </summary>
        /// <param name="containedPropertyName">name of the property in the container class holding the contained object</param>
        public ContainerConverter(string containedPropertyName)
        {
            _containedPropertyName = containedPropertyName;
            // Resolved once here; if TContainer has no property of that name this is null and
            // ReadJson fails on first use.
            _containedProperty = typeof(TContainer).GetProperty(_containedPropertyName);
        }


        ///<inheritdoc cref="JsonConverter"/>
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            // Serializes the container with the serializer's default settings, not the caller's,
            // so converters and naming passed to WriteJson do not apply here.
            JObject jObject = JObject.FromObject(value);

            // Only hoists when the contained object serialized as a JSON object; a null contained
            // value is written as an ordinary null property.
            if (jObject[_containedPropertyName] is JObject)
            {
                Debug.Assert(jObject[_containedPropertyName] != null, "jObject[" + _containedPropertyName + "] != null");
                JObject children = jObject[_containedPropertyName] as JObject;

                Debug.Assert(children != null, "children != null");
                // The contained key is removed before its children are added, so a child named
                // like the contained property is kept; a child key already on the container makes
                // Add throw.
                jObject.Remove(_containedPropertyName);
                foreach (KeyValuePair<string, JToken> child in children)
                    jObject.Add(child.Key, child.Value);
            }

            jObject.WriteTo(writer);
        }

        ///<inheritdoc cref="JsonConverter"/>
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // Properties marked JsonIgnore are not matched when reading, so those values in the
            // JSON are dropped.
            List<PropertyInfo> containedProperties = typeof(TContained)
                .GetProperties()
                .Where(property => property.CustomAttributes.All(attribute => attribute.AttributeType != typeof(JsonIgnoreAttribute)))
                .ToList();
            List<PropertyInfo> containerProperties = typeof(TContainer)
                .GetProperties()
                .Where(property => property.CustomAttributes.All(attribute => attribute.AttributeType != typeof(JsonIgnoreAttribute)))
                .ToList();


            if (reader.TokenType != JsonToken.StartObject)
                throw new JsonReaderException("Expected a { to being a " + objectType.Name);

            reader.Read();
            TContainer container = new TContainer();
            // Contained properties are set on the instance the new container already holds, so
            // TContainer's constructor must create it.
            object containedInstance = _containedProperty.GetValue(container);

            while (reader.TokenType == JsonToken.PropertyName)
            {
                string propertyName = (string)reader.Value;
                reader.Read();
                JToken value = JToken.ReadFrom(reader);
                // Moves past the value so the loop sees the next PropertyName or the closing
                // EndObject.
                reader.Read();

                // A name on both types goes to the contained object; matching is by exact,
                // case-sensitive CLR property name.
                PropertyInfo containedProperty = containedProperties.FirstOrDefault(property => property.Name == propertyName);
                if (containedProperty == null)
                {
                    PropertyInfo containerProperty = containerProperties.FirstOrDefault(property => property.Name == propertyName);
                    if (containerProperty == null)
                        Console.WriteLine("Ignoring property " + propertyName);
                    else
                        containerProperty.SetValue(container, value.ToObject(containerProperty.PropertyType, serializer));
                }
                else
                    containedProperty.SetValue(containedInstance, value.ToObject(containedProperty.PropertyType, serializer));
            }

            return container;
        }



        /// <summary>
        /// Returns true if the converter can convert the given object type
        /// </summary>
        /// <param name="objectType">type of the object</param>
        /// <returns>true if the converter can convert the given object type</returns>
        public override bool CanConvert(Type objectType)
        {
            // Only TContained is claimed, so this converter is consulted for the contained type.
            return objectType == typeof(TContained);
        }



        private readonly string _containedPropertyName;
        private readonly PropertyInfo _containedProperty;
    }
}
