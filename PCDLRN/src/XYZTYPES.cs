/*
 * Five consecutive values from 0x25b to 0x25f, one of them written in decimal as 605.
 */
namespace PCDLRN
{
	public enum XYZTYPES
	{
		PCD_CENTROID = 0x25b,
		PCD_BALLCENTER = 0x25c,
		PCD_STARTPOINT = 605,
		PCD_ENDPOINT = 0x25e,
		PCD_MIDPOINT = 0x25f,
	}
}
