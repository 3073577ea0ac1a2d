using System;
using System.Reflection;
using Newtonsoft.Json;

namespace Lantezo.Hardware.Models;

/// <summary>
/// Json converter for a Guid backed struct that is used as a primary key
/// </summary>
public class GuidIdJsonConverter<T> : JsonConverter<T> where T : struct
{
    /// <summary>
    /// The struct must expose a public instance field named AsString of type Guid. Otherwise this
    /// throws, or the cast fails.
    /// </summary>
    public override void WriteJson(JsonWriter writer, T value, JsonSerializer serializer)
    {
        // retrieve public instance Guid field. Field name must be "AsString".
        var field = typeof(T).GetField("AsString");
        if (field == null)
        {
            throw new JsonSerializationException("No source AsString field");
        }
        
        // Properly serialize the value to JSon
        writer.WriteValue((Guid)field.GetValue(value));
    }

    // Read value from Json and put properly serialized value into destination struct
    public override T ReadJson(JsonReader reader, Type objectType, T existingValue, bool hasExistingValue, JsonSerializer serializer)
    {
        // The struct is boxed so that FieldInfo.SetValue changes this copy. Setting the field on
        // an unboxed T would change a temporary copy instead.
        object obj = Activator.CreateInstance<T>();
        // retrieve public instance Guid field. Field name must be "AsString".
        var field = typeof(T).GetField("AsString");
        if (field == null)
        {
            throw new JsonSerializationException("No source AsString field");
        }

        // A JSON null or a non-string token makes this cast or parse throw. A string that is not a
        // valid Guid throws a FormatException.
        var parsed = Guid.Parse((string)reader.Value);
        // Set the reflected value - should be dynamically typed to the struct
        field.SetValue(obj, parsed);
        // Cast back to base type
        return (T)obj;
    }
}
