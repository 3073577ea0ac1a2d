/*
 * ISO material modifiers with RFS as 0, the default, stored by name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ISOMaterialModifier
	{
		RFS = 0,
		M = 1,
		L = 2,
		R = 3
	}
}
