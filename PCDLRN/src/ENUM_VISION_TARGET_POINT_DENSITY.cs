/*
 * Point density levels run from 0 to 3, rising with density; zero means none.
 */
namespace PCDLRN
{
    public enum ENUM_VISION_TARGET_POINT_DENSITY : int
    {
        VISION_TPD_NONE = 0,
        VISION_TPD_LOW = 1,
        VISION_TPD_NORMAL = 2,
        VISION_TPD_HIGH = 3,
    }
}
