/*
 * Holds one name/value pair inside a property group. The value is typed as string, so numbers,
 * flags and id lists are carried as text.
 */
using Cruiser.Extensions.Swagger;
using Newtonsoft.Json;

namespace Cruiser.Documents.Communication.Models.Properties
{
    /// <summary>
    /// Property fields belong to <see cref="PropertyGroup"/>s
    /// </summary>
    public class PropertyField
    {
        [JsonRequired]
        [SwaggerSchemaExample("OwnerId")]
        public string Name { get; set; }

        [JsonRequired]
        [SwaggerSchemaExample("{guidId}")]
        public string Value { get; set; }
    }
}
