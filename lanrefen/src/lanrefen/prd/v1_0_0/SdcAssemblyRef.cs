using System;
using System.ComponentModel;
using System.Threading.Tasks;
using lanrefen.generated;
using Lantezo.Schema.V1009.Exceptions;

namespace lanrefen.prd.v1_0_0
{
  /// <summary>
  /// Represents an SdcAssemblyRef as part of the Schema.
  /// </summary>
  [TypeConverter(typeof(lanrefen.generated.RefTypeConverter<lanrefen.prd.v1_0_0.SdcAssemblyRef>))]
  public class SdcAssemblyRef : SdcComponentRef
  {
    /// <summary>
    /// Gets or sets the dereferencer for a SdcAssemblyRef
    /// </summary>
    public static Func<lanrefen.prd.v1_0_0.SdcAssemblyRef, Task<lanrefen.prd.v1_0_0.SdcAssembly>> Dereferencer { private get; set; }

    /// <summary>
    /// Dereferences an instance of SdcAssemblyRef
    /// </summary>
    /// <returns>The dereferenced instance</returns>
    public async Task<lanrefen.prd.v1_0_0.SdcAssembly> DerefAsync()
    {
      // A missing dereferencer is reported as an error rather than returning null.
      if (null == Dereferencer)
      {
        throw new DereferencerNotConfiguredException<lanrefen.prd.v1_0_0.SdcAssemblyRef>();
      }

      // Lookup is delegated to the one static function shared by every SdcAssemblyRef. Setting it
      // again replaces it for all callers.
      return await Dereferencer(this);
    }

    /// <summary>
    /// Returns true only when dereferencing finishes and gives a non-null result. A lookup that
    /// throws counts as invalid, but a missing dereferencer still throws.
    /// </summary>
    public async Task<bool> IsValid()
    {
      try
      {
        var result = await DerefAsync();
        return null != result;
      }
      catch (DereferencerNotConfiguredException<lanrefen.prd.v1_0_0.SdcAssemblyRef>)
      {
        // Rethrown so that a configuration error is not mistaken for a dangling ref.
        throw;
      }
      catch (Exception)
      {
        return false;
      }
    }

    /// <summary>
    /// A default lanrefen.prd.v1_0_0.SdcAssemblyRef
    /// </summary>
    public static lanrefen.prd.v1_0_0.SdcAssemblyRef Empty = new lanrefen.prd.v1_0_0.SdcAssemblyRef(System.Guid.Empty);

    /// <summary>
    /// A copy constructor for SdcAssemblyRef
    /// </summary>
    /// <param name="source"></param>
    public SdcAssemblyRef(lanrefen.prd.v1_0_0.SdcAssemblyRef source) : base(source) { }

    /// <summary>
    /// A constructor with a string as a source.
    /// </summary>
    /// <param name="source">A string value.</param>
    public SdcAssemblyRef(string source) : base(source) { }

    /// <summary>
    /// A default instance gets the "ASSEMBLY" kind and a new random GUID.
    /// </summary>
    public SdcAssemblyRef() : base("ASSEMBLY", System.Guid.NewGuid()) { }

    /// <summary>
    /// A copy constructor for SdcAssemblyRef
    /// </summary>
    /// <param name="source"></param>
    public SdcAssemblyRef(lanrefen.prd.v1_0_0.SdcComponentRef source) : base(source) { }

    /// <summary>
    /// A copy constructor for SdcAssemblyRef
    /// </summary>
    /// <param name="source"></param>
    public SdcAssemblyRef(SdcRef source) : base(source) { }

    /// <summary>
    /// A constructor with a Guid as a source.
    /// </summary>
    /// <param name="source">A Guid value.</param>
    public SdcAssemblyRef(System.Guid source) : base("ASSEMBLY", source) { }

  }


}
