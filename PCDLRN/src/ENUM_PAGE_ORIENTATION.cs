/*
 * Portrait is 1 and landscape 2, so zero names neither orientation.
 */
namespace PCDLRN
{
    public enum ENUM_PAGE_ORIENTATION : int
    {
        ORIENT_PORTRAIT = 1,
        ORIENT_LANDSCAPE = 2,
    }
}
