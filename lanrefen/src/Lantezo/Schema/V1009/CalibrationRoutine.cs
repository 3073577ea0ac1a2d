/*
 * Defines a calibration routine with the ids of the routines it depends on.
 */
using Newtonsoft.Json;

namespace Lantezo.Schema.V1009
{
  [JsonObject]
  public class CalibrationRoutine
  {
    /// <summary>
    /// Every property is Required.Always, so Json.NET rejects input where any is missing or null;
    /// Dependencies may be an empty array but not absent.
    /// </summary>
    [JsonProperty("_id", Required = Required.Always)]
    public CalibrationRoutineId CalibrationRoutineId { get; set; }
    [JsonProperty(Required = Required.Always)]
    public string Name { get; set; }
    [JsonProperty(Required = Required.Always)]
    public string Description { get; set; }
    [JsonProperty(Required = Required.Always)]
    public CalibrationRoutineId[] Dependencies { get; set; }
  }
}
