/*
 * ISO section modifiers ACS and ALS, written to JSON by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ISOSectionModifier
	{
		ACS = 0,
		ALS = 1
	}
}
