/*
 * Focus range codes 0 to 9 are ordinal indexes, not millimetres; VISION_TFR_10MM is 7, not 10.
 */
namespace PCDLRN
{
    public enum ENUM_VISION_TARGET_FOCUS_RANGE : int
    {
        VISION_TFR_TENTHMM = 0,
        VISION_TFR_HALFMM = 1,
        VISION_TFR_1MM = 2,
        VISION_TFR_2MM = 3,
        VISION_TFR_3MM = 4,
        VISION_TFR_4MM = 5,
        VISION_TFR_5MM = 6,
        VISION_TFR_10MM = 7,
        VISION_TFR_20MM = 8,
        VISION_TFR_50MM = 9,
    }
}
