/*
 * JSON shape of a property group template. Name, SecurityType and Fields must be present and
 * non-null when deserializing, SecurityType travels as its enum name, and Id and Description are
 * left out of the output when null. Fields starts as an empty list on a new instance.
 */
using System;
using System.Collections.Generic;
using Cruiser.Extensions.Swagger;
using Cruiser.Templates.Models;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Documents.Communication.Models.Properties.Templates
{
    public class PropertyGroupTemplate
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [SwaggerSchemaExample("{guidId}")]
        public Guid? Id { get; set; }

        [JsonRequired]
        [SwaggerSchemaExample("TemplateName")]
        public string Name { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [SwaggerSchemaExample("Template Description")]
        public string Description { get; set; }

        [JsonRequired]
        [JsonConverter(typeof(StringEnumConverter))]
        public PropertySecurity SecurityType { get; set; }

        [JsonRequired]
        public IList<FieldTemplate> Fields { get; set; } = new List<FieldTemplate>();
    }
}
