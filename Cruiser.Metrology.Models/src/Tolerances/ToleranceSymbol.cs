/*
 * Fourteen geometric tolerance characteristics with explicit values 0 to 13, with Position as the
 * default.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
	public enum ToleranceSymbol
	{
		Position = 0,
		Concentricity = 1,
		Symmetry = 2,
		ProfileOfLine = 3,
		ProfileOfSurface = 4,
		Angularity = 5,
		Perpendicularity = 6,
		Parallelism = 7,
		CircularRunout = 8,
		TotalRunout = 9,
		Straightness = 10,
		Flatness = 11,
		Circularity = 12,
		Cylindricity = 13
	}
}
