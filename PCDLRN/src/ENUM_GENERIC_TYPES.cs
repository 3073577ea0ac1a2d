/*
 * Codes generic feature shapes; GENERIC_NONE is 9, not zero, so an unset value means a point.
 */
namespace PCDLRN
{
    public enum ENUM_GENERIC_TYPES : int
    {
        GENERIC_POINT = 0,
        GENERIC_PLANE = 1,
        GENERIC_LINE = 2,
        GENERIC_CIRCLE = 3,
        GENERIC_SPHERE = 4,
        GENERIC_CYLINDER = 5,
        GENERIC_ROUND_SLOT = 6,
        GENERIC_SQUARE_SLOT = 7,
        GENERIC_CONE = 8,
        GENERIC_NONE = 9,
    }
}
