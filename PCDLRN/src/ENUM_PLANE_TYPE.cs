namespace PCDLRN
{
    /// <summary>
    /// The integer values are passed over COM and must stay as shown.
    /// </summary>
    public enum ENUM_PLANE_TYPE : int
    {
        PLANE_TOP = 0,
        PLANE_RIGHT = 1,
        PLANE_BACK = 2,
        PLANE_BOTTOM = 3,
        PLANE_LEFT = 4,
        PLANE_FRONT = 5,
        /// <summary>
        /// The XY plane, seen from the top.
        /// </summary>
        XY_PLANE = PLANE_TOP,
    }
}
