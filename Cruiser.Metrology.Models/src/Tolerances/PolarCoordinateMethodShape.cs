/*
 * Polar coordinate shapes Normal (0, the default) and Tangential (1).
 */
namespace Cruiser.Metrology.Models.Tolerances
{
	public enum PolarCoordinateMethodShape
	{
		Normal = 0,
		Tangential = 1
	}
}
