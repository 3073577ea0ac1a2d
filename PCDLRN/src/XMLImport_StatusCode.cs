/*
 * Six import status codes running from -1 to 4, with IMPORT_OK at 2.
 */
namespace PCDLRN
{
	public enum XMLImport_StatusCode
	{
		IMPORT_FAILED = -1,
		FILE_OPEN_ERROR = 0,
		INSPECTIONPLAN_TAG_NOT_FOUND = 1,
		IMPORT_OK = 2,
		IMPORT_UNITS_MISMATCH = 3,
		IMPORT_HEADER_NOT_FOUND = 4,
	}
}
