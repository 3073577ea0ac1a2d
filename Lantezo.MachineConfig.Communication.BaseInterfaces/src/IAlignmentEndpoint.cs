/*
 * Declares asynchronous access to alignment records that are identified by SdcAlignment__Ref and
 * grouped under a machine assembly. The read-write interface only adds database initialization.
 * Each member takes an optional token and orgId, both defaulting to null.
 */
using NexusPlatform.SdcSchema.amexecute.runtime.v1_0_0;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

public interface IAlignmentReadOnlyEndpoint
{
    /// <summary>
    /// The dictionary result is nullable, so callers must handle null as well as an empty map.
    /// </summary>
    Task<IDictionary<SdcAlignment__Ref, string>?> ListAllAsync(SdcMachineAssembly__Ref machineId,
        string? token = default, string? orgId = default);

    Task<SdcAlignment> GetAsync(SdcAlignment__Ref alignmentId, string? token = default,
        string? orgId = default);

    /// <summary>
    /// This lookup by machine and name returns a sequence, so the contract allows zero or several
    /// matches for one name.
    /// </summary>
    Task<IEnumerable<SdcAlignment>> GetAsync(SdcMachineAssembly__Ref machineId, string name,
        string? token = default, string? orgId = default);

    Task<SdcAlignment__Ref> CreateAsync(SdcAlignment alignment, string? token = default,
        string? orgId = default);

    Task UpdateAsync(SdcAlignment alignment, string? token = default, string? orgId = default);

    Task DeleteAsync(SdcAlignment__Ref alignmentRef, string? token = default,
        string? orgId = default);

    Task DeleteAsync(SdcMachineAssembly__Ref machineId, string name, string? token = default,
        string? orgId = default);
}

public interface IAlignmentReadWriteEndpoint : IAlignmentReadOnlyEndpoint
{
    Task InitializeDatabase(string? token = null, string? orgId = null);
}
