/*
 * Nine option names, each a distinct single bit from 1 to 0x100.
 */
namespace PCDLRN
{
	public enum WPROGOPTIONSTYPE
	{
		PCD__AUTOTIPSELECT = 1,
		PCD__AUTOPREHIT = 2,
		PCD__AUTOPROJREFPLANE = 4,
		PCD__DISPSPEEDS = 8,
		PCD__ENDKEY = 0x10,
		PCD__EXTSHEETMETAL = 0x20,
		PCD__FLYMODE = 0x40,
		PCD__TABLEAVOIDANCE = 0x80,
		PCD__USEDIMCOLORS = 0x100,
	}
}
