/*
 * Uses the same names and values as ToleranceZoneShapeSymbol 0 to 2, but is written to JSON by
 * name.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace Cruiser.Metrology.Models.Tolerances
{
	[JsonConverter(typeof(StringEnumConverter))]
	public enum ISOToleranceZoneShapeSymbol
	{
		Planar = 0,
		Diameter = 1,
		SphericalDiameter = 2,
	}
}
