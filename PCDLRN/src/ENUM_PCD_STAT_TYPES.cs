/*
 * Statistics settings run from 0 to 5; zero, the default, turns statistics off.
 */
namespace PCDLRN
{
    public enum ENUM_PCD_STAT_TYPES : int
    {
        PCD_STATS_OFF = 0,
        PCD_STATS_ON = 1,
        PCD_STATS_TRANSFER = 2,
        PCD_STATS_UPDATE = 3,
        PCD_STATS_DATABASE = 4,
        PCD_STATS_RECORD = 5,
    }
}
