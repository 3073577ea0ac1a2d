/*
 * Describes a search over property fields: a list of queries joined by one logical operator,
 * optionally narrowed to the given template ids.
 */
using Cruiser.Extensions.Swagger;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using System;
using System.Collections.Generic;

namespace Cruiser.Documents.Communication.Models.Properties
{
    public class PropertySearchRequest
    {
        /// <summary>
        /// This is the condition used to combine queries.
        /// </summary>
        [JsonConverter(typeof(StringEnumConverter))]
        public LogicalOperator LogicalOperator { get; set; }

        [JsonRequired]
        public List<Query> Queries { get; set; } = new List<Query>();

        /// <summary>
        /// A null here is left out when writing JSON and skipped when reading it, so after reading
        /// the empty-list default stays in place.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [SwaggerSchemaExample("{guidId}")]
        public List<Guid> TemplateFilter { get; set; } = new List<Guid>();
    }
}
