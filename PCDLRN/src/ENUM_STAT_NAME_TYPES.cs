/*
 * Picks dimension or feature names; zero, the default, means dimension.
 */
namespace PCDLRN
{
    public enum ENUM_STAT_NAME_TYPES : int
    {
        PCD_STAT_DIM_NAME = 0,
        PCD_STAT_FEAT_NAME = 1,
    }
}
