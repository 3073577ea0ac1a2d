/*
 * VECTOR is 0, and X through XYZ take 1 to 7 implicitly.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
	public enum DistanceType
	{
		VECTOR = 0,
		X,
		Y,
		Z,
		XY,
		XZ,
		YZ,
		XYZ
	}
}
