/*
 * ISO datum modifiers numbered from None = 0 to P = 11, stored in JSON by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ISODatumModifier
	{
		None = 0,
		ACS = 1,
		ALS = 2,
		CF = 3,
		DV = 4,
		PT = 5,
		SL = 6,
		PL = 7,
		OrientationOnly = 8,
		M = 9,
		L = 10,
		P = 11
	}
}
