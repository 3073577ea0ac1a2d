/*
 * Describes an alignment of a machine assembly: a name, timestamp, SdcMatrix4 transform and string
 * properties, keyed by an AlignmentRef serialized as "_id" and returned again through
 * IRefable.Ref.
 */
using lanrefen.generated;
using lanrefen.mt.v1_0_0;
using lanrefen.st.v1_0_0;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;

namespace Lantezo.Schema.V1009
{

  public partial class Alignment : SdcBase, IRefable, ICloneable
  {
    [JsonProperty("_id")]
    public AlignmentRef AlignmentRef;
    public MachineAssemblyRef MachineAssemblyRef { get; set; }
    public string Name { get; set; }
    public SdcTimestamp LastModifiedTimestamp { get; set; }
    /// <summary>
    /// Ignored by JSON so the id is written only once, under "_id".
    /// </summary>
    [JsonIgnore]
    public SdcRef Ref => this.AlignmentRef;

    protected override string SdcJsonType => "Lantezo.Schema.V1009.Alignment";

    public Dictionary<string, string> Properties { get; } = new Dictionary<string, string>();
    public SdcMatrix4 Transform { get; set; } = new SdcMatrix4();
  }
}
