/*
 * Marks alignment as dependent or independent; an unset value means dependent.
 */
namespace PCDLRN
{
    public enum ENUM_GENERIC_ALIGN : int
    {
        GENERIC_ALIGN_DEPENDENT = 0,
        GENERIC_ALIGN_INDEPENDENT = 1,
    }
}
