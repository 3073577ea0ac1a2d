using System;
using System.IO;
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// Converter that allows a base class to be present where a derived class is actually being serialized.  Useful
    /// for generics
    /// </summary>
    /// <typeparam name="TBase">the base class</typeparam>
    /// <typeparam name="TDerived">the derived class</typeparam>
    public class DerivedTypeConverter<TBase, TDerived> : JsonConverter<TBase> where TDerived : TBase
    {
        #region Overrides of JsonConverter<T>

        /// <summary>Writes the JSON representation of the object.</summary>
        /// <inheritdoc cref="JsonConverter{T}"/>
        public override void WriteJson(JsonWriter writer, TBase value, JsonSerializer serializer)
        {
            TDerived derived;
            // A TBase that is not a TDerived cannot be written and throws; a null value throws
            // too, from GetType in the message.
            if (value is TDerived)
                derived = (TDerived) value;
            else
                throw new InvalidDataException("Expecting a " + typeof(TDerived).Name + ", but received a " + value.GetType().Name);

            // Serializes as TDerived so its extra members are written.
            serializer.Serialize(writer, derived);
        }

        /// <summary>Reads the JSON representation of the object.</summary>
        /// <inheritdoc cref="JsonConverter{T}"/>
        public override TBase ReadJson(JsonReader reader, Type objectType, TBase existingValue, bool hasExistingValue, JsonSerializer serializer)
        {
            // Always produces a TDerived, whatever the declared target type.
            return serializer.Deserialize<TDerived>(reader);
        }

        #endregion
    }
}
