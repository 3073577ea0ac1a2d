/*
 * Normal or absolute mode; an unset value means normal.
 */
namespace PCDLRN
{
    public enum ENUM_RMEAS_MODE : int
    {
        RMEAS_NORMAL = 0,
        RMEAS_ABSOLUTE = 1,
    }
}
