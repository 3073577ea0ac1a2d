/*
 * Datum material boundary modifiers RMB, MMB and LMB, numbered 0 to 2, with RMB as the default.
 */
namespace Cruiser.Metrology.Models.Tolerances
{
	public enum MaterialModifier
	{
		RMB = 0,
		MMB = 1,
		LMB = 2,
	}
}
