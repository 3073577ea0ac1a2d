/*
 * Manages which tool assembly sits in which numbered garage of a magazine, as HTTP calls under
 * "MagazineAssemblyAssignment", built from the constant "MagazineAssembly" plus the suffix
 * "Assignment". Assignments can be removed per magazine, per garage, per machine or per tool
 * assembly, and looked up from either the tool side or the magazine side.
 */
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web;

internal class MagazineAssignmentEndpoint : IMagazineAssignmentReadWriteEndpoint
{
    private readonly HttpHelper _helper;
    private const string _root = nameof(MagazineAssembly);

    public MagazineAssignmentEndpoint(HttpHelper helper)
    {
        _helper = helper;
    }

    public Task DeleteAsync(MagazineAssemblyRef magazineAssemblyRef)
    {
        return _helper.HandleBasicDeleteAsync($"{_root}Assignment/{magazineAssemblyRef.AsString}");
    }

    public Task DeleteAsync(MagazineAssemblyRef magazineAssemblyRef, uint garageNumber)
    {
        // The garage number is a uint written in decimal, so magazine "A" with garage 3 gives
        // "MagazineAssemblyAssignment/A/3".
        return _helper.HandleBasicDeleteAsync($"{_root}Assignment/{magazineAssemblyRef.AsString}/{garageNumber}");
    }

    public Task DeleteAsync(MachineAssemblyRef machineAssemblyRef)
    {
        return _helper.HandleBasicDeleteAsync($"{_root}Assignment/AllBelongingToMachine/{machineAssemblyRef.AsString}");
    }

    public Task DeleteAsync(ToolAssemblyRef toolAssemblyRef)
    {
        return _helper.HandleBasicDeleteAsync($"{_root}Assignment/ByToolAssembly/{toolAssemblyRef.AsString}");
    }

    public Task AssignAsync(MagazineAssemblyRef magazineAssemblyRef, uint garageNumber, ToolAssemblyRef toolAssemblyRef)
    {
        // Assigning is a PUT to the magazine-and-garage path with the tool assembly reference as
        // the body, so the slot is named in the URL and its occupant in the payload.
        return _helper.HandleBasicPutAsync($"{_root}Assignment/{magazineAssemblyRef.AsString}/{garageNumber}", toolAssemblyRef);
    }

    public async Task<(MagazineAssemblyRef? magazineAssemblyRef, uint garageNumber)?> GetByToolAssemblyAsync(ToolAssemblyRef toolAssemblyRef)
    {
        return await _helper.HandleBasicGetAsync<(MagazineAssemblyRef? magazineAssemblyRef, uint garageNumber)?>($"{_root}Assignment/FindToolAssembly/{toolAssemblyRef}");
    }

    /// <summary>
    /// The reply is read as a dictionary from garage number to the tool assembly reference held in
    /// that garage.
    /// </summary>
    public Task<Dictionary<uint, ToolAssemblyRef>> GetByMagazineAssemblyAsync(MagazineAssemblyRef magazineAssemblyRef)
    {
        return _helper.HandleBasicGetAsync<Dictionary<uint, ToolAssemblyRef>>($"{_root}Assignment/{magazineAssemblyRef}");
    }
}
