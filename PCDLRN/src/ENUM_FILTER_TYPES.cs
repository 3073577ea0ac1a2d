/*
 * Chooses linear or polar filtering; zero, the default, selects linear.
 */
namespace PCDLRN
{
    public enum ENUM_FILTER_TYPES : int
    {
        FILTER_LINEAR = 0,
        FILTER_POLAR = 1,
    }
}
