// Stand-in for the Newtonsoft.Json.Schema package (not used here for its licence): only
// JSchema.Parse and JToken.IsValid(JSchema), the two members that AppliedMeasurementStrategyConverter
// (Cruiser.Metrology.Models) calls, handing on to the NJsonSchema package.
namespace Newtonsoft.Json.Schema
{
    /// <summary>
    /// A parsed JSON schema.
    /// </summary>
    public class JSchema
    {
        internal NJsonSchema.JsonSchema Schema { get; private set; }

        public static JSchema Parse(string json)
        {
            return new JSchema { Schema = NJsonSchema.JsonSchema.FromJsonAsync(json).GetAwaiter().GetResult() };
        }
    }
}
