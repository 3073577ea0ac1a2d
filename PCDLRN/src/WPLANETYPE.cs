/*
 * Six plane names, each value a distinct single bit.
 */
namespace PCDLRN
{
	public enum WPLANETYPE
	{
		PCD_TOP = 1,
		PCD_RIGHT = 0x20,
		PCD_BACK = 8,
		PCD_BOTTOM = 2,
		PCD_LEFT = 0x10,
		PCD_FRONT = 4,
	}
}
