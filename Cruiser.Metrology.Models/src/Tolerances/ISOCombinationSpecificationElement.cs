/*
 * ISO combination elements None, SZ and CZ, written to JSON as names.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ISOCombinationSpecificationElement
	{
		None = 0,
		SZ = 1,
		CZ = 2
	}
}
