/*
 * Pairs a Feature with a list of string paths; the Swagger attributes supply example values for
 * generated API docs.
 */
using System.Collections.Generic;
using BRIVAVO.Models.Features;
using Cruiser.Extensions.Swagger;

namespace Cruiser.MetIL.Communication.Models
{
    public class ExtractedGeometry
    {
        [SwaggerSchemaExample("")]
        public Feature Feature { get; set; }

        [SwaggerSchemaExample("[\"{guidId}\"]")]
        public List<string> CadPaths { get; set; }
    }
}
