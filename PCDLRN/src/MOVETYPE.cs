/*
 * Lists move kinds with consecutive codes, 90 and then 0x5b to 0x5e, which are 91 to 94.
 */
namespace PCDLRN
{
    public enum MOVETYPE
    {
        PCD_CLEARPLANE = 90,
        PCD_INCREMENT = 0x5b,
        PCD_CIRCULAR = 0x5c,
        PCD_POINT = 0x5d,
        PCD_ROTAB = 0x5e
    }
}
