/*
 * Chooses new or same alignment; an unset value means new alignment.
 */
namespace PCDLRN
{
    public enum ENUM_MARK_NEW_ALIGNMENT_MODE : int
    {
        NEWALIGN = 0,
        SAMEALIGN = 1,
    }
}
