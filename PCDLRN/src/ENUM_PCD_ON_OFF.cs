/*
 * Two-state switch where zero is off and one is on.
 */
namespace PCDLRN
{
    public enum ENUM_PCD_ON_OFF : int
    {
        DMIS_OFF = 0,
        DMIS_ON = 1,
    }
}
