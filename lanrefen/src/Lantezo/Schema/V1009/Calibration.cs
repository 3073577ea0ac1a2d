/*
 * Records one calibration for a machine assembly: status, asset id, type string, timestamp and two
 * string maps for data and context, keyed by a CalibrationRef serialized as "_id".
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using lanrefen.generated;
using lanrefen.st.v1_0_0;

namespace Lantezo.Schema.V1009
{

  public class Calibration : SdcBase, IRefable
  {
    [JsonProperty("_id")]
    public CalibrationRef CalibrationRef { get; set; }
    public CalibrationStatus Status { get; set; }
    public MachineAssemblyRef MachineAssemblyRef { get; set; }
    public string AssetId { get; set; }
    public string Type { get; set; }
    public SdcTimestamp LastModifiedTimestamp { get; set; }
    [JsonIgnore]
    public SdcRef Ref => this.CalibrationRef;
    /// <summary>
    /// Built from the namespace at run time, giving "Lantezo.Schema.V1009.Calibration"; moving the
    /// class to another namespace changes the tag.
    /// </summary>
    protected override string SdcJsonType => $"{typeof(Calibration).Namespace}.Calibration";

    public Dictionary<string, string> Data { get; } = new Dictionary<string, string>();
    public Dictionary<string, string> Context { get; } = new Dictionary<string, string>();
  }
}
