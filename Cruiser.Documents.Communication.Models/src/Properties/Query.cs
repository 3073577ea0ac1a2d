using Cruiser.Extensions.Swagger;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Documents.Communication.Models.Properties
{
    /// <summary>
    /// Used to search for cruiser MARS property values.
    /// </summary>
    public class Query
    {
        /// <summary>
        /// Names the field to match across property groups, not the template.
        /// </summary>
        [JsonRequired]
        [SwaggerSchemaExample("OwnerId")]
        public string FieldName { get; set; }

        [JsonRequired]
        [SwaggerSchemaExample("{guidId}")]
        public string QueryValue { get; set; }

        /// <summary>
        /// This is written as a name by StringEnumConverter. With no value set it defaults to
        /// Equal, the first member.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public QueryExpression QueryExpression { get; set; }
    }
}
