/*
 * Selects which arm to measure; zero, the default, means both arms.
 */
namespace PCDLRN
{
    public enum ENUM_MASTERSLAVEDIALOG_MEASUREARM : int
    {
        MEASURE_BOTH = 0,
        MEASURE_MASTER = 1,
        MEASURE_SLAVE = 2,
    }
}
