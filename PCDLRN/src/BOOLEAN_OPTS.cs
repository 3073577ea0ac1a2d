namespace PCDLRN
{
    /// <summary>
    /// Yes/no choice of a switch field, passed to SetToggleString and compared with
    /// get_GetToggleValue as an int. The numbers are this interop's own.
    /// </summary>
    public enum BOOLEAN_OPTS : int
    {
        BOOL_NO = 0,
        BOOL_YES = 1,
    }
}
