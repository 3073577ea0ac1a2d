/*
 * Typed ref to a collision graph, resolved through a caller-supplied static delegate.
 */
using Lantezo.Schema.V1009.Exceptions;
using System;
using System.Threading.Tasks;

namespace lanrefen.cg.v1_0_0
{

  [System.ComponentModel.TypeConverter(typeof(lanrefen.generated.RefTypeConverter<SdcCollisionGraphRef>))]
  public class SdcCollisionGraphRef : lanrefen.generated.SdcRef
  {
    /// <summary>
    /// Static, so one delegate serves every SdcCollisionGraphRef; it must be set before DerefAsync
    /// or IsValid, and only this class can read it.
    /// </summary>
    public static Func<SdcCollisionGraphRef, Task<SdcCollisionGraph>> Dereferencer { private get; set; }
    public async Task<SdcCollisionGraph> DerefAsync()
    {
      if (Dereferencer == null)
      {
        throw new DereferencerNotConfiguredException<SdcCollisionGraphRef>();
      }

      return await Dereferencer(this);
    }
    /// <summary>
    /// Returns false if the lookup throws or yields null, but rethrows the not-configured exception
    /// so a missing setup is not mistaken for an invalid ref.
    /// </summary>
    public async Task<bool> IsValid()
    {
      try
      {
        var result = await DerefAsync();
        return result != null;
      }
      catch (DereferencerNotConfiguredException<SdcCollisionGraphRef>)
      {
        throw;
      }
      catch (Exception)
      {
        return false;
      }
    }
    public SdcCollisionGraphRef(SdcCollisionGraphRef source) : base(source) { }
    public SdcCollisionGraphRef(string source) : base(source) { }
    public SdcCollisionGraphRef() : base("COLLISIONGRAPH", Guid.NewGuid()) { }
    
    public SdcCollisionGraphRef(lanrefen.generated.SdcRef source) : base(source) { }

    public SdcCollisionGraphRef(Guid source) : base("COLLISIONGRAPH", source) { }
    public new static SdcCollisionGraphRef Empty = new SdcCollisionGraphRef(Guid.Empty);
  }
}
