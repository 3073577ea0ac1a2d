/*
 * Button-press outcomes, where zero is success and each nonzero value names why it failed.
 */
namespace PCDLRN
{
    public enum ENUM_PRESS_BUTTON_RESULTS : int
    {
        SUCCESS = 0,
        BUTTON_NOT_AVAILABLE = 1,
        DIALOG_ALREADY_CLOSED = 2,
        DIALOG_NOT_FOUND = 3,
    }
}
