namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// Calibration details of a tool assembly.
    /// </summary>
    public class ToolAssemblyCalibrationDetails
    {
    }
}
