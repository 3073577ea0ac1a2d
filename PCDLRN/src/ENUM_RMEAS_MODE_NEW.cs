/*
 * Legacy is zero, so an unset value selects legacy rather than default.
 */
namespace PCDLRN
{
    public enum ENUM_RMEAS_MODE_NEW : int
    {
        RMEAS_LEGACY = 0,
        RMEAS_DEFAULT = 1,
    }
}
