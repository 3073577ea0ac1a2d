/*
 * Sends magazine assembly list, get, create, update and delete requests over HTTP under the
 * "MagazineAssembly" route through the shared HttpHelper. Create returns the new reference read
 * from the POST reply, and delete reports a missing magazine as false.
 */
using System.Net;
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web;

public class MagazineAssemblyEndpoint(HttpHelper helper) : IMagazineAssemblyReadWriteEndpoint
{
    private readonly HttpHelper _helper = helper;

    public async Task<IDictionary<MagazineAssemblyRef, string>?> GetListAsync(MachineAssemblyRef? machineAssemblyRef)
    {
        // The list lives at the "List" sub-route, for example "MagazineAssembly/List/{machine
        // ref}", which keeps it apart from the single-item path "MagazineAssembly/{magazine ref}".
        return await _helper.HandleBasicGetAsync<IDictionary<MagazineAssemblyRef, string>>($"MagazineAssembly/List/{machineAssemblyRef.AsString}");
    }

    public async Task<MagazineAssembly> GetAsync(MagazineAssemblyRef? toolChangerId)
    {
        return await _helper.HandleBasicGetAsync<MagazineAssembly>($"MagazineAssembly/{toolChangerId.AsString}");
    }

    public IAsyncEnumerable<Change<MagazineAssemblyRef>> WatchAsync(MachineAssemblyRef? machineAssemblyRef, bool includeExisting,
        CancellationToken cancellationToken)
    {
        throw new NotImplementedException();
    }

    public async Task<MagazineAssemblyRef> CreateAsync(MagazineAssembly magazineAssembly)
    {
        return await _helper.HandleBasicPostAsync<MagazineAssemblyRef>("MagazineAssembly", magazineAssembly);
    }

    /// <summary>
    /// Update PUTs the full object to the collection route, without a reference in the path.
    /// </summary>
    public async Task UpdateAsync(MagazineAssembly magazineAssembly)
    {
        await _helper.HandleBasicPutAsync<MagazineAssembly>("MagazineAssembly", magazineAssembly);
    }

    /// <summary>
    /// HTTP 404 maps to false, so deleting a magazine that is already gone is not an error. Any
    /// other HttpRequestExceptionExt is rethrown with its stack trace intact.
    /// </summary>
    public async Task<bool> DeleteAsync(MagazineAssemblyRef magazineAssemblyRef)
    {
        try
        {
            await _helper.HandleBasicDeleteAsync($"MagazineAssembly/{magazineAssemblyRef.AsString}");
            return true;
        }
        catch (HttpRequestExceptionExt error)
        {
            if (error.StatusCode == HttpStatusCode.NotFound)
                return false;
            throw;
        }
    }

    public Task InitializeDatabase()
    {
        throw new NotImplementedException();
    }
}
