namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// State of a calibration; no value is named by the schema classes.
    /// </summary>
    public enum CalibrationStatus
    {
    }
}
