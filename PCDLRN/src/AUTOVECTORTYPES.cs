/*
 * Assigns the integer codes 1 through 11 to named vector kinds; the enum's default value 0 matches
 * none of them.
 */
namespace PCDLRN
{
    public enum AUTOVECTORTYPES
    {
        PCD_VECTOR1 = 1,
        PCD_VECTOR2 = 2,
        PCD_VECTOR3 = 3,
        PCD_PUNCH_VECTOR = 4,
        PCD_PIN_VECTOR = 5,
        PCD_ANGLE_VECTOR = 6,
        PCD_REPORT_VECTOR = 7,
        PCD_EDGE_REPORT_VECTOR = 8,
        PCD_SURF_REPORT_VECTOR = 9,
        PCD_MEASURE_VECTOR = 10,
        PCD_UPDATE_VECTOR = 11,
    }
}
