namespace PCDLRN
{
    /// <summary>
    /// ERROR_LASER_SKIP shares value 1 with ERROR_JUMPLABEL, so the two cannot be told apart once
    /// converted to an integer.
    /// </summary>
    public enum ERRORMODES : int
    {
        ERROR_OFF = 0,
        ERROR_JUMPLABEL = 1,
        ERROR_SETVAR = 2,
        ERROR_SKIP = 3,
        ERROR_LASER_SKIP = 1,
    }
}
