/*
 * Identifies a surface set by a required integer id and lists its required CAD path strings, shown
 * in Swagger as guid strings.
 */
using System.Collections.Generic;
using Cruiser.Extensions.Swagger;
using Newtonsoft.Json;

namespace Cruiser.Metrology.Models
{
    public class SurfaceSet
    {
        [JsonRequired]
        public int Id { get; set; }

        [JsonRequired]
        [SwaggerSchemaExample("[" + "\"{guidId}\"," + "\"{guidId}\"" + "]")]
        public IList<string> CadPaths { get; set; } = new List<string>();
    }
}
