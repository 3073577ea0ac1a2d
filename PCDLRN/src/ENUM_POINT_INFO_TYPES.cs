/*
 * Selects theoretical, measured or deviation point data, with codes 0 to 4.
 */
namespace PCDLRN
{
    public enum ENUM_POINT_INFO_TYPES : int
    {
        THEO_POINT_INFO = 0,
        THEO_VECTOR_INFO = 1,
        MEAS_POINT_INFO = 2,
        MEAS_VECTOR_INFO = 3,
        DEVIATION_INFO = 4,
    }
}
