using Cruiser.Extensions.Swagger;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Cruiser.Documents.Communication.Models.Properties
{
    /// <summary>
    /// Defines a request to remove custom property values from a document.
    /// </summary>
    public class PropertyRemoveRequest
    {
        /// <summary>
        /// Identifies the document in the same path form that PropertyRequest uses.
        /// </summary>
        [JsonRequired]
        [SwaggerSchemaExample("id:{guidId}")]
        public string Path { get; set; }

        /// <summary>
        /// These are the templates whose property groups should get removed from the document.
        /// </summary>
        [JsonRequired]
        [SwaggerSchemaExample("{guidId}")]
        public IList<Guid> PropertyTemplateIds { get; set; } = new List<Guid>();
    }
}
