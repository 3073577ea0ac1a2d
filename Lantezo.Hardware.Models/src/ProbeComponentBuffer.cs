using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Lantezo.Hardware.Models;

/// <summary>
/// "Buffer" class based on lanrefen.vm.v1_0_0.
/// As the VxDesktop Core Models Settings are set to prevent JArray and JSON string deserialization,
/// this class allows for storing of the value of a lanrefen.vm.v1_0_0.ProbeComponent's JSON attributes
/// without throwing exceptions due to JArrays.
/// </summary>
public class ProbeComponentBuffer
{
    #region Properties

    /// <summary>
    /// These string members are plain values. The JArray members below keep the raw JSON arrays,
    /// and only this assembly can set them.
    /// </summary>
    public string Id { get; set; }
    public string Name { get; set; }
    public string Manufacturer { get; set; }
    public string Description { get; set; }
    public string Type { get; set; }
    public JArray DrawingDefinitions { get; internal set; }
    public JArray ProbeDefinitions { get; internal set; }
    public JArray Joints { get; internal set; }
    public JArray Connections { get; internal set; }
    public JArray Ends { get; internal set; }

    #endregion
}
