/*
 * Exposes machine assembly listing, lookup, create, update, delete and motion-property reads as
 * HTTP calls under the "MachineAssembly" route, the value nameof gives _root. References are
 * placed in the path through AsString, and whole MachineAssembly objects go in the body of POST
 * and PUT.
 */
using System.Net;
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web;

internal class MachineAssemblyEndpoint : IMachineAssemblyReadWriteEndpoint
{
    private readonly HttpHelper _helper;
    private readonly string _root = nameof(MachineAssembly);

    public MachineAssemblyEndpoint(HttpHelper helper)
    {
        _helper = helper;
    }

    public async Task<IDictionary<MachineAssemblyRef, string>> GetListAsync()
    {
        // The bare root route answers with a dictionary keyed by machine reference, with a string
        // for each entry.
        return await _helper.HandleBasicGetAsync<IDictionary<MachineAssemblyRef, string>>(_root);
    }

    public async Task<MachineAssembly> GetAsync(MachineAssemblyRef machineAssemblyRef)
    {
        return await _helper.HandleBasicGetAsync<MachineAssembly>($"{_root}/{machineAssemblyRef.AsString}");
    }

    public IAsyncEnumerable<Change<MachineAssemblyRef>> WatchAsync(MachineAssemblyRef machineAssemblyRef, bool includeExisting,
        CancellationToken cancellationToken)
    {
        throw new NotImplementedException();
    }

    public IAsyncEnumerable<Change<MachineAssemblyRef>> WatchAsync(bool includeExisting, CancellationToken cancellationToken)
    {
        throw new NotImplementedException();
    }

    /// <summary>
    /// Returns true once the PUT completes; a failed request surfaces as the helper's exception, so
    /// false is never returned here.
    /// </summary>
    public async Task<bool> UpdateAsync(MachineAssembly machine)
    {
        await _helper.HandleBasicPutAsync(_root, machine);
        return true;
    }

    public async Task CreateAsync(MachineAssembly machine)
    {
        await _helper.HandleBasicPostAsync(_root, machine);
    }

    public async Task<IDictionary<string, object>> GetMotionPropertiesAsync(MachineAssemblyRef machineAssemblyRef)
    {
        // Motion properties come from the sub-route "MachineAssembly/GetMotionProperties/{ref}" as
        // an untyped name-to-object map.
        return await _helper.HandleBasicGetAsync<IDictionary<string, object>>($"{_root}/GetMotionProperties/{machineAssemblyRef.AsString}");
    }

    /// <summary>
    /// A 404 becomes false, so deleting an unknown machine reads as "nothing removed". Every other
    /// HttpRequestExceptionExt is rethrown unchanged.
    /// </summary>
    public async Task<bool> DeleteAsync(MachineAssemblyRef machineAssemblyRef)
    {
        try
        {
            await _helper.HandleBasicDeleteAsync($"{_root}/{machineAssemblyRef.AsString}");
            return true;
        }
        catch (HttpRequestExceptionExt e)
        {
            if (e.StatusCode == HttpStatusCode.NotFound)
                return false;

            throw;
        }
    }

    public Task InitializeDatabase(MachineAssemblyRef machineAssemblyRef)
    {
        throw new NotImplementedException();
    }

    public Task<lanrefen.vm.v1_0_0.SdcWellKnownPosition> GetHomePositionAsync(lanrefen.vm.v1_0_0.SdcWellKnownPositionRef machineAssemblyHomePositionRef)
    {
        throw new NotImplementedException();
    }

    public Task CreateDefaultAsync(MachineAssemblyRef machineAssemblyRef)
    {
        throw new NotImplementedException();
    }
}
