/*
 * ISO reference toleranced feature symbols from None = 0 to X = 8, stored by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ISOReferenceTolerancedFeatureSymbol
	{
		None = 0,
		C = 1,
		CE = 2,
		CI = 3,
		G = 4,
		GE = 5,
		GI = 6,
		N = 7,
		X = 8
	}
}
