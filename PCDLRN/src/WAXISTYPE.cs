/*
 * Six axis directions, each value a distinct single bit.
 */
namespace PCDLRN
{
	public enum WAXISTYPE
	{
		PCD_ZPLUS = 1,
		PCD_XPLUS = 0x20,
		PCD_YPLUS = 8,
		PCD_ZMINUS = 2,
		PCD_XMINUS = 0x10,
		PCD_YMINUS = 4,
	}
}
