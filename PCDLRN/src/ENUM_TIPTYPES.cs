/*
 * Each ANALOG tip code is 16 plus its plain counterpart and each FIXED one is 32 plus it; for
 * example, 36 = 32 + TIP_OPTIC's 4.
 */
namespace PCDLRN
{
    public enum ENUM_TIPTYPES : int
    {
        TIP_BALL = 0,
        TIP_DISK = 1,
        TIP_SHANK = 2,
        TIP_OPTIC = 4,
        TIP_ANALOG_BALL = 16,
        TIP_ANALOG_DISK = 17,
        TIP_ANALOG_SHANK = 18,
        TIP_ANALOG_OPTIC = 20,
        TIP_FIXED_BALL = 32,
        TIP_FIXED_DISK = 33,
        TIP_FIXED_SHANK = 34,
        TIP_FIXED_OPTIC = 36,
        TIP_SP600 = 64,
        TIP_WB_OPTIC = 128,
        TIP_INFINIT_ARM = 256,
        TIP_SLAVE = 512,
    }
}
