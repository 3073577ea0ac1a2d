/*
 * Vision target kinds run from 0 to 3; an unset value means gage.
 */
namespace PCDLRN
{
    public enum ENUM_VISION_TARGET_TYPE : int
    {
        VISION_TARGET_TYPE_GAGE = 0,
        VISION_TARGET_TYPE_MANUAL_TARGET = 1,
        VISION_TARGET_TYPE_AUTOMATIC = 2,
        VISION_TARGET_TYPE_COMPARATOR = 3,
    }
}
