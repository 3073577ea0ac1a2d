/*
 * ISO associated toleranced feature symbols, written to JSON by name, with None as 0.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ISOAssociatedTolerancedFeatureSymbol
	{
		None = 0,
		C = 1,
		G = 2,
		N = 3,
		T = 4,
		X = 5
	}
}
