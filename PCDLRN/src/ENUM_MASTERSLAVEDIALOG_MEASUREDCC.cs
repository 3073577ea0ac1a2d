namespace PCDLRN
{
    /// <summary>
    /// Zero is manual, so an unset value does not select TELVINIA.
    /// </summary>
    public enum ENUM_MASTERSLAVEDIALOG_MEASUREDCC : int
    {
        MEASURE_MANUAL = 0,
        MEASURE_TELVINIA = 1,
    }
}
