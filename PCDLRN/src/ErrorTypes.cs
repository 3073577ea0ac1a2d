namespace PCDLRN
{
    /// <summary>
    /// The integer values are passed over COM and must stay as shown.
    /// </summary>
    public enum ERRORTYPES : int
    {
        ERROR_UNEXPECTED_HIT = 0,
        ERROR_MISSED_HIT = 1,
        ERROR_REFLECTOR_NOT_FOUND = 2,
        ERROR_EDGE_NOT_DETECTED = 3,
        ERROR_FOCUS_NOT_DETECTED = 4,
        ERROR_LASER_ERROR = 5,
    }
}
