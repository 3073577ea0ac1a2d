using lanrefen.mt.v1_0_0;

namespace Lantezo.Schema.V1009
{
  public partial class Alignment
  {
    /// <summary>
    /// The copy gets its own Properties dictionary and Transform; the references and the timestamp
    /// are shared with the source.
    /// </summary>
    public object Clone()
    {
      var clone = new Alignment
      {
        AlignmentRef = AlignmentRef,
        MachineAssemblyRef = MachineAssemblyRef,
        Name = Name,
        LastModifiedTimestamp = LastModifiedTimestamp,
        Transform = (SdcMatrix4)Transform?.Clone()
      };
      foreach (var entry in Properties)
        clone.Properties.Add(entry.Key, entry.Value);
      return clone;
    }
  }
}
