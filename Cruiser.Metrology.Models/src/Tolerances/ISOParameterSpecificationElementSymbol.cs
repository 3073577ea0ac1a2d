/*
 * ISO parameter specification symbols from None = 0 to Q = 4, written to JSON by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ISOParameterSpecificationElementSymbol
	{
		None = 0,
		P = 1,
		V = 2,
		T = 3,
		Q = 4
	}
}
