/*
 * Ref to a component instance. It resolves through a static Dereferencer that the host sets once
 * for the whole type; DerefAsync fails when none is set.
 */
using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;
using System;
using System.ComponentModel;
using System.Threading.Tasks;

namespace lanrefen.prd.v1_0_0
{
  [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<SdcComponentInstanceRef>))]
  public class SdcComponentInstanceRef : SdcRef
  {
    public static Func<SdcComponentInstanceRef, Task<SdcComponentInstance>> Dereferencer { private get; set; }

    public async Task<SdcComponentInstance> DerefAsync()
    {
      if (null == Dereferencer)
      {
        throw new DereferencerNotConfiguredException<SdcComponentInstanceRef>();
      }

      return await Dereferencer(this);
    }

    /// <summary>
    /// Returns false when the dereferencer returns null or throws any other exception, but rethrows
    /// the not-configured exception so that a setup error is not reported as an invalid ref.
    /// </summary>
    public async Task<bool> IsValid()
    {
      try
      {
        var result = await DerefAsync();
        return null != result;
      }
      catch (DereferencerNotConfiguredException<SdcComponentInstanceRef>)
      {
        throw;
      }
      catch (Exception)
      {
        return false;
      }
    }

    public static SdcComponentInstanceRef Empty = new SdcComponentInstanceRef(System.Guid.Empty);

    public SdcComponentInstanceRef(SdcComponentInstanceRef source) : base(source) { }

    public SdcComponentInstanceRef(string source) : base(source) { }

    /// <summary>
    /// Each parameterless construction calls Guid.NewGuid, so default refs get different Guids.
    /// </summary>
    public SdcComponentInstanceRef() : base("COMPONENTINSTANCE", System.Guid.NewGuid()) { }

    public SdcComponentInstanceRef(SdcRef source) : base(source) { }

    public SdcComponentInstanceRef(System.Guid source) : base("COMPONENTINSTANCE", source) { }

  }
}
