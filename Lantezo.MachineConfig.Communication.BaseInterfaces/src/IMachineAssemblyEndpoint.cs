/*
 * Declares the contract for machine assemblies, whose reference type is the scope that the other
 * endpoints take for their data. It covers listing, fetching, and watching one or all machines,
 * plus create, default creation, update, delete and database initialization on the read-write
 * side.
 */
using Lantezo.Schema.V1012;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

public interface IMachineAssemblyReadOnlyEndpoint
{
    /// <summary>
    /// Unlike the other list calls, this one takes no parent reference.
    /// </summary>
    Task<IDictionary<SdcMachineAssembly__Ref, string>?> GetListAsync(string? token = default, string? orgId = default);

    Task<SdcMachineAssembly> GetAsync(SdcMachineAssembly__Ref machineAssemblyRef, string? token = default, string? orgId = default);

    IAsyncEnumerable<Change<SdcMachineAssembly__Ref>> WatchAsync(SdcMachineAssembly__Ref machineAssemblyRef, bool includeExisting, CancellationToken cancellationToken);

    /// <summary>
    /// This overload watches without a machine filter; the other narrows the watch to one
    /// reference.
    /// </summary>
    IAsyncEnumerable<Change<SdcMachineAssembly__Ref>> WatchAsync(bool includeExisting, CancellationToken cancellationToken);
}

public interface IMachineAssemblyReadWriteEndpoint : IMachineAssemblyReadOnlyEndpoint
{
    Task CreateAsync(SdcMachineAssembly machineAssembly, string? token = default, string? orgId = default);

    /// <summary>
    /// This takes only a reference, not a full SdcMachineAssembly.
    /// </summary>
    Task CreateDefaultAsync(SdcMachineAssembly__Ref machineAssemblyRef, string? token = default, string? orgId = default);

    /// <summary>
    /// The UpdateAsync extensions in EndpointExtensions await this after fetching and mutating the
    /// machine, and they do not use the bool result.
    /// </summary>
    Task<bool> UpdateAsync(SdcMachineAssembly machineAssembly, string? token = default, string? orgId = default);

    Task<bool> DeleteAsync(SdcMachineAssembly__Ref machineAssemblyRef, string? token = default, string? orgId = default);

    Task<bool> InitializeDatabase(string? token = default, string? orgId = default);
}
