using System;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Reflection;
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// JSON converter for types that use polymorphic serialization.
    /// </summary>
    public abstract class MicrosoftRestClientRuntimePolymorphicJsonConverter : JsonConverter
    {
        /// <summary>
        /// Gets or sets the name of the property which contains type information for
        /// the serialized class.
        /// </summary>
        public string Discriminator { get; protected set; }

        /// <summary>
        /// Gets the type derived from baseType and has the same discriminator value.
        /// </summary>
        /// <param name="baseType">The base class for deserialization.</param>
        /// <param name="name">The discriminator value</param>
        /// <returns>The Type that should be used to deserialize the derived type instance.</returns>
        [SuppressMessage("Microsoft.Reliability", "CA2001:AvoidCallingProblematicMethods", MessageId = "System.Reflection.Assembly.GetTypes", Justification = "Using GetTypes() is safe because Microsoft.Rest.Serialization.dll is just a porting layer between various versions of the same library")]
        public static Type GetDerivedType(Type baseType, string name)
        {
            if (baseType == null)
            {
                throw new ArgumentNullException("baseType");
            }

            // Only types in the base type's own assembly and namespace are candidates; the base
            // type itself is included.
            foreach (TypeInfo type in baseType.GetTypeInfo().Assembly.DefinedTypes
                .Where(t => t.Namespace == baseType.Namespace && baseType.GetTypeInfo().IsAssignableFrom(t)))
            {
                string currentName = type.Name;
                if (type.GetCustomAttributes<JsonObjectAttribute>().Any())
                {
                    string id = type.GetCustomAttribute<JsonObjectAttribute>()?.Id;
                    // A JsonObject Id equal to the base type's Id is ignored, so derived types
                    // that inherit it match by class name instead.
                    currentName = string.IsNullOrEmpty(id) || id == baseType.GetTypeInfo().GetCustomAttribute<JsonObjectAttribute>()?.Id
                        ? type.Name
                        : id;
                }

                // Matching is case-insensitive, and the first match in assembly order wins if
                // names collide; a null name matches nothing.
                if (currentName != null && currentName.Equals(name, StringComparison.OrdinalIgnoreCase))
                {
                    return type.AsType();
                }
            }

            return null;
        }
    }
}
