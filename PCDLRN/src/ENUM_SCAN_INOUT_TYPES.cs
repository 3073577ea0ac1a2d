/*
 * Scan direction codes run from 0 to 2; an unset value means inner.
 */
namespace PCDLRN
{
    public enum ENUM_SCAN_INOUT_TYPES : int
    {
        SCAN_INNER = 0,
        SCAN_OUTER = 1,
        SCAN_PLANAR = 2,
    }
}
