using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using SdcRef = lanrefen.generated.SdcRef;

namespace Lantezo.Hardware.Models;

/// <summary>
/// Class that allows multiple elements of a type to be passed to a ObjectService action in one request
/// </summary>
public class RequestList<TRef, TReferredType> where TRef : SdcRef
{
    [Newtonsoft.Json.JsonRequired]
    public IEnumerable<TRef> ComponentTypeList { get; set; }

    #region Dereferencing

    /// <summary>
    /// This is shared by every list with the same type arguments, so it must be set once before
    /// DeRefAsync is used.
    /// </summary>
    public static Func<RequestList<TRef, TReferredType>, Task<IEnumerable<TReferredType>>>  GenericDereferencer { private get; set; }

    /// <summary>
    /// This throws unless a dereferencer has been assigned for this pair of type arguments.
    /// </summary>
    public async Task<IEnumerable<TReferredType>> DeRefAsync()
    {
        if (GenericDereferencer == null)
        {
            throw new ApplicationException($"No Dereferencer defined for type {typeof(TRef)}");
        }
        return await GenericDereferencer(this);
    }
    #endregion
}
