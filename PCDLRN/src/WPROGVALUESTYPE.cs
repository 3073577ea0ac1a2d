/*
 * Eight values numbered 2, 3, then 5 to 10; none takes 1 or 4.
 */
namespace PCDLRN
{
	public enum WPROGVALUESTYPE
	{
		PCD__PROBERADIUS = 2,
		PCD__DIMPLACES = 3,
		PCD__AUTOTRIGDISTANCE = 5,
		PCD__TABLETOL = 6,
		PCD__MANRETRACT = 7,
		PCD__MEASSCALE = 8,
		PCD__PH9WARNDELTA = 9,
		PCD__VALISYSERRTIMEOUT = 10,
	}
}
