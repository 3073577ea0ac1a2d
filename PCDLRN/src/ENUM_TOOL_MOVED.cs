/*
 * No, yes or ask; an unset value means no.
 */
namespace PCDLRN
{
    public enum ENUM_TOOL_MOVED : int
    {
        TOOL_MOVED_NO = 0,
        TOOL_MOVED_YES = 1,
        TOOL_MOVED_ASK = 2,
    }
}
