/*
 * Transformation kinds run from 0 to 3; an unset value means rotate and translate.
 */
namespace PCDLRN
{
    public enum ENUM_TRANSFORMATION_TYPES : int
    {
        ROTATE_AND_TRANSLATE = 0,
        ROTATE_ONLY = 1,
        MAJOR_MINOR_THIRD_ROT_AND_TRANS = 2,
        MAJOR_MINOR_THIRD_ROTATE_ONLY = 3,
    }
}
