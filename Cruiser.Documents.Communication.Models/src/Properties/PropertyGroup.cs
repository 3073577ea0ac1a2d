using Cruiser.Extensions.Swagger;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Cruiser.Documents.Communication.Models.Properties
{
    /// <summary>
    /// Property groups belong to a document and contain <see cref="PropertyField"/>s
    /// </summary>
    public class PropertyGroup
    {
        /// <summary>
        /// The template id decides which kind of property this group holds, and removal works by
        /// matching template ids.
        /// </summary>
        [JsonRequired]
        [SwaggerSchemaExample("{guidId}")]
        public Guid TemplateId { get; set; }

        /// <summary>
        /// The list starts empty, so the helpers can add fields without a null check.
        /// </summary>
        [JsonRequired]
        public IList<PropertyField> Fields { get; set; } = new List<PropertyField>();
    }
}
