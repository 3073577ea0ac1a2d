/*
 * Zone shapes 0 to 3. RadialArc has no counterpart in ISOToleranceZoneShapeSymbol.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
	public enum ToleranceZoneShapeSymbol
	{
		Planar = 0,
		Diameter = 1,
		SphericalDiameter = 2,
		RadialArc = 3
	}
}
