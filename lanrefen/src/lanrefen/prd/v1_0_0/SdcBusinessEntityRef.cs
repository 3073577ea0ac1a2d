/*
 * Ref to a business entity that hands resolution to a static Dereferencer, which the host must set
 * before DerefAsync or IsValid is called. Derived ref types that do not declare their own
 * Dereferencer, such as SdcCommentRef and SdcComponentReferenceRef, inherit DerefAsync and resolve
 * through this same delegate.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;

namespace lanrefen.prd.v1_0_0
{
  /// <summary>
  /// Represents an SdcBusinessEntityRef as part of the Schema.
  /// </summary>
  [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<SdcBusinessEntityRef>))]
  public class SdcBusinessEntityRef : SdcBusinessEntityAbstractRef
  {
    /// <summary>
    /// Gets or sets the dereferencer for a SdcBusinessEntityRef
    /// </summary>
    public static Func<SdcBusinessEntityRef, Task<SdcBusinessEntity>> Dereferencer { private get; set; }

    /// <summary>
    /// Dereferences an instance of SdcBusinessEntityRef
    /// </summary>
    /// <returns>The dereferenced instance</returns>
    public async Task<SdcBusinessEntity> DerefAsync()
    {
      // The getter is private, so callers can only install a dereferencer. Until one is set, every
      // DerefAsync call throws instead of returning null.
      if (null == Dereferencer)
      {
        throw new DereferencerNotConfiguredException<SdcBusinessEntityRef>();
      }

      return await Dereferencer(this);
    }

    /// <summary>
    /// Returns false when the dereferencer returns null or throws.
    /// </summary>
    public async Task<bool> IsValid()
    {
      try
      {
        var result = await DerefAsync();
        return null != result;
      }
      catch (DereferencerNotConfiguredException<SdcBusinessEntityRef>)
      {
        // Rethrown, so a missing dereferencer surfaces as an error rather than as an invalid ref.
        throw;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// A default SdcBusinessEntityRef
    /// </summary>
    public static SdcBusinessEntityRef Empty = new SdcBusinessEntityRef("BUSINESSENTITY", System.Guid.Empty);

    public SdcBusinessEntityRef(SdcBusinessEntityRef source) : base(source) { }

    public SdcBusinessEntityRef(string source) : base(source) { }

    public SdcBusinessEntityRef() : base("BUSINESSENTITY", System.Guid.NewGuid()) { }

    public SdcBusinessEntityRef(SdcBusinessEntityAbstractRef source) : base(source) { }

    public SdcBusinessEntityRef(SdcRef source) : base(source) { }

    public SdcBusinessEntityRef(string type, System.Guid source) : base(type, source) { }

  }
}
