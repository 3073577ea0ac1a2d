/*
 * Picks radius or diameter display; an unset value means radius.
 */
namespace PCDLRN
{
    public enum ENUM_GENERIC_DISPLAY : int
    {
        GENERIC_DISPLAY_RADIUS = 0,
        GENERIC_DISPLAY_DIAMETER = 1,
    }
}
