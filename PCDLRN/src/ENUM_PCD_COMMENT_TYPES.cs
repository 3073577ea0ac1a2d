/*
 * Comment kinds are numbered 0 to 5; an unset value means an operator comment.
 */
namespace PCDLRN
{
    public enum ENUM_PCD_COMMENT_TYPES : int
    {
        PCD_COMMENT_OPER = 0,
        PCD_COMMENT_REPORT = 1,
        PCD_COMMENT_INPUT = 2,
        PCD_COMMENT_DOCUMENTATION = 3,
        PCD_COMMENT_YESNO = 4,
        PCD_COMMENT_READOUT = 5,
    }
}
