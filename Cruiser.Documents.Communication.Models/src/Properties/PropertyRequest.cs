using Cruiser.Extensions.Swagger;
using Newtonsoft.Json;
using System.Collections.Generic;

namespace Cruiser.Documents.Communication.Models.Properties
{
    /// <summary>
    /// Defines a request to add custom property values to a document. The <see cref="Path"/> is used to identify the document.
    /// </summary>
    public class PropertyRequest
    {
        /// <summary>
        /// Identifies the document; the example shows the "id:" path form.
        /// </summary>
        [JsonRequired]
        [SwaggerSchemaExample("id:{guidId}")]
        public string Path { get; set; }

        /// <summary>
        /// These are the groups added to the document. If the groups already exist, they'll be updated.
        /// </summary>
        [JsonRequired]
        public IList<PropertyGroup> PropertyGroups { get; set; } = new List<PropertyGroup>();
    }
}
