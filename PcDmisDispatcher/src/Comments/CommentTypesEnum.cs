/*
 * Lists six comment kinds, numbered 1 to 6, so an unset value of 0 names none of them.
 */
namespace PcDmisDispatcher.Comments
{
    public enum CommentTypesEnum
    {
        PCD_COMMENT_OPER = 1,
        PCD_COMMENT_REPORT = 2,
        PCD_COMMENT_INPUT = 3,
        PCD_COMMENT_DOCUMENTATION = 4,
        PCD_COMMENT_YESNO = 5,
        PCD_COMMENT_READOUT = 6
    };
}
