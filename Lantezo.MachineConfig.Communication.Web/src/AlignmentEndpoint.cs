/*
 * Maps alignment reads and writes onto HTTP calls under the "Alignment" route through one shared
 * HttpHelper, which performs the requests and the JSON handling. References go into the path via
 * AsString, and whole Alignment objects go in the request body for create and update.
 */
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web;

public class AlignmentEndpoint(HttpHelper helper) : IAlignmentReadWriteEndpoint
{
    private readonly HttpHelper _helper = helper;

    public async Task<IDictionary<AlignmentRef, string>> ListAllAsync(MachineAssemblyRef machineAssemblyRef)
    {
        return await _helper.HandleBasicGetAsync<IDictionary<AlignmentRef, string>>($"Alignment/{machineAssemblyRef.AsString}");
    }

    public async Task<Alignment> GetAsync(AlignmentRef alignmentId)
    {
        return await _helper.HandleBasicGetAsync<Alignment>($"Alignment/{alignmentId.AsString}");
    }

    /// <summary>
    /// Lookup by machine and name returns a collection, so zero or more alignments can come back.
    /// The name is interpolated into the path as given: a machine ref "M1" and the name "Home" give
    /// "Alignment/M1/Home".
    /// </summary>
    public async Task<IEnumerable<Alignment>> GetAsync(MachineAssemblyRef machineAssemblyRef, string name)
    {
        return await _helper.HandleBasicGetAsync<IEnumerable<Alignment>>($"Alignment/{machineAssemblyRef.AsString}/{name}");
    }

    public async Task<AlignmentRef> CreateAsync(Alignment alignment)
    {
        return await _helper.HandleBasicPostAsync<AlignmentRef>("Alignment", alignment);
    }

    /// <summary>
    /// The PUT targets the collection route with no reference in the path, so only the body carries
    /// which alignment is meant.
    /// </summary>
    public async Task UpdateAsync(Alignment alignment)
    {
        await _helper.HandleBasicPutAsync("Alignment", alignment);
    }

    public async Task DeleteAsync(AlignmentRef alignmentRef)
    {
        await _helper.HandleBasicDeleteAsync($"Alignment/{alignmentRef.AsString}");
    }

    public async Task DeleteAsync(MachineAssemblyRef machineAssemblyRef, string name)
    {
        await _helper.HandleBasicDeleteAsync($"Alignment/{machineAssemblyRef.AsString}/{name}");
    }

    public Task InitializeDatabase()
    {
        throw new NotImplementedException("Can't initialize the database over the web");
    }
}
