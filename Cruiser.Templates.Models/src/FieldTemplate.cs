/*
 * Describes one template field as a Newtonsoft.Json model. Deserialization fails if Name, Type or
 * UnitType is missing or null. A null Description, Category, ModifierValue or DefaultValue is left
 * out of the output. Enum properties are written as their names rather than numbers.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Cruiser.Extensions.Swagger;

namespace Cruiser.Templates.Models
{
    public class FieldTemplate
    {
        [JsonRequired]
        [SwaggerSchemaExample( "FieldName" )]
        public string Name { get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore )]
        [SwaggerSchemaExample( "FieldDescription" )]
        public string Description { get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore )]
        [SwaggerSchemaExample( "FieldCategory" )]
        public string Category { get; set; }

        [JsonRequired]
        [JsonConverter( typeof( StringEnumConverter ) )]
        public FieldType Type { get; set; }

        /// <summary>
        /// Optional: when absent from the JSON it keeps its default, None.
        /// </summary>
        [JsonConverter( typeof( StringEnumConverter ) )]
        public FieldModifier Modifier { get; set; }

        /// <summary>
        /// Typed as object, so any JSON value is accepted here.
        /// </summary>
        [JsonProperty( NullValueHandling = NullValueHandling.Ignore )]
        public object ModifierValue { get; set; }

        [JsonProperty( NullValueHandling = NullValueHandling.Ignore )]
        public object DefaultValue { get; set; }

        [JsonRequired]
        [JsonConverter( typeof( StringEnumConverter ) )]
        public FieldUnitType UnitType { get; set; }
    }
}
