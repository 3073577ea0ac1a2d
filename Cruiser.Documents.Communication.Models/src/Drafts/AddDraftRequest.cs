/*
 * Request body for adding a draft: a path specifier (example in id: form), a numeric time and a
 * JSON delta.
 */
using Cruiser.Extensions.Swagger;
using Newtonsoft.Json.Linq;

namespace Cruiser.Documents.Communication.Models.Drafts
{
    public class AddDraftRequest
    {
        [SwaggerSchemaExample("id:{guidId}")] public string PathSpecifier { get; set; }
        public long Time { get; set; }
        public JObject Delta { get; set; }
    }
}
