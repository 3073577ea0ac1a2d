/*
 * Edge choice codes run from 0 to 3; an unset value selects the dominant edge.
 */
namespace PCDLRN
{
    public enum ENUM_VISION_TARGET_EDGE_SELECTION : int
    {
        VISION_TES_DOMINANT_EDGE = 0,
        VISION_TES_NEAREST_NOMINAL_EDGE = 1,
        VISION_TES_MATCHING_EDGE = 2,
        VISION_TES_SPECIFIED_EDGE = 3,
    }
}
