using System;

namespace Cruiser.Extensions.Swagger
{
    /// <summary>
    /// Example value of a property, shown in the API's schema documentation.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property | AttributeTargets.Field | AttributeTargets.Class, AllowMultiple = false)]
    public class SwaggerSchemaExampleAttribute : Attribute
    {
        public SwaggerSchemaExampleAttribute(string example)
        {
            Example = example;
        }

        public string Example { get; }
    }
}
