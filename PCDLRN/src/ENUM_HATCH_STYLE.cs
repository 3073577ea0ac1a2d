/*
 * Hatch patterns run from 0 to 5; no hatch is 99, outside that range, while zero means horizontal.
 */
namespace PCDLRN
{
    public enum ENUM_HATCH_STYLE : int
    {
        HATCH_STYLE_HORIZONTAL = 0,
        HATCH_STYLE_VERTICAL = 1,
        HATCH_STYLE_FDIAGONAL = 2,
        HATCH_STYLE_BDIAGONAL = 3,
        HATCH_STYLE_CROSS = 4,
        HATCH_STYLE_DIAGCROSS = 5,
        HATCH_STYLE_NONE = 99,
    }
}
