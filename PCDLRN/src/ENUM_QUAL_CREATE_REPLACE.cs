/*
 * Create-or-replace choice; an unset value means creating a new map.
 */
namespace PCDLRN
{
    public enum ENUM_QUAL_CREATE_REPLACE : int
    {
        CREATE_NEW_MAP = 0,
        REPLACE_CLOSET_MAP = 1,
    }
}
