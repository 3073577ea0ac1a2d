/*
 * Release kinds run from 0 to 3; an unset value reads as RT_QA.
 */
namespace PCDLRN
{
    public enum ENUM_RELEASE_TYPE : int
    {
        RT_QA = 0,
        RT_RELEASE_CANDIDATE = 1,
        RT_RELEASE = 2,
        RT_CUSTOM = 3,
    }
}
