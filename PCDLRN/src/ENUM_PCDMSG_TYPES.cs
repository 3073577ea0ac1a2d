/*
 * Button sets 0 to 5, icons 16 to 64 and default buttons 256 and 512 occupy separate ranges; for
 * example, YESNO plus ICONQUESTION gives 36.
 */
namespace PCDLRN
{
    public enum ENUM_PCDMSG_TYPES : int
    {
        MSGTYP_OK = 0,
        MSGTYP_OKCANCEL = 1,
        MSGTYP_ABORTRETRYIGNORE = 2,
        MSGTYP_YESNOCANCEL = 3,
        MSGTYP_YESNO = 4,
        MSGTYP_RETRY_CANCEL = 5,
        MSGTYP_ICONHAND = 16,
        MSGTYP_ICONQUESTION = 32,
        MSGTYP_ICONEXCLAMATION = 48,
        MSGTYP_ICONASTERISK = 64,
        MSGTYP_DEFBUTTON2 = 256,
        MSGTYP_DEFBUTTON3 = 512,
    }
}
