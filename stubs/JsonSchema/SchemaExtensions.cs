// Stand-in for the Newtonsoft.Json.Schema package: see JSchema.cs.
using Newtonsoft.Json.Linq;

namespace Newtonsoft.Json.Schema
{
    public static class SchemaExtensions
    {
        /// <summary>
        /// True when the token has no validation error against the schema.
        /// </summary>
        public static bool IsValid(this JToken source, JSchema schema)
        {
            return schema.Schema.Validate(source).Count == 0;
        }
    }
}
