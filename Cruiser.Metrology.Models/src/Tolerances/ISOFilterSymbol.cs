/*
 * ISO filter symbols from None = 0 to H = 17, written by name, so renaming one changes the stored
 * JSON.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ISOFilterSymbol
	{
		None = 0,
		G = 1,
		S = 2,
		SW = 3,
		CW = 4,
		RG = 5,
		RS = 6,
		OB = 7,
		OH = 8,
		OD = 9,
		CB = 10,
		CH = 11,
		CD = 12,
		AB = 13,
		AH = 14,
		AD = 15,
		F = 16,
		H = 17

	}
}
