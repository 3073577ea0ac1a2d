/*
 * Six degrees of freedom, X to Z and then U to W, numbered 0 to 5.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
	public enum DegreeOfFreedom
	{
		X = 0,
		Y = 1,
		Z = 2,
		U = 3,
		V = 4,
		W = 5
	}
}
