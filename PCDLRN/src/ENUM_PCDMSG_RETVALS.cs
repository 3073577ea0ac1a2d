/*
 * Message results are numbered 1 to 7, so zero matches no named result.
 */
namespace PCDLRN
{
    public enum ENUM_PCDMSG_RETVALS : int
    {
        PCDMSG_OK = 1,
        PCDMSG_CANCEL = 2,
        PCDMSG_ABORT = 3,
        PCDMSG_RETRY = 4,
        PCDMSG_IGNORE = 5,
        PCDMSG_YES = 6,
        PCDMSG_NO = 7,
    }
}
