/*
 * Five angle reference choices, the three coordinate planes plus Vector and Natural, numbered 0 to
 * 4.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
	public enum AngleVectorType
	{
		YZPlane = 0,
		ZXPlane = 1,
		XYPlane = 2,
		Vector = 3,
		Natural = 4
	}
}
