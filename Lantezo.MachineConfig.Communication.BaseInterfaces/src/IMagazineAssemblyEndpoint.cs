/*
 * Declares listing, fetching and watching of magazine assemblies under a machine assembly. The
 * read-write interface adds create, update, delete and database initialization.
 */
using Lantezo.Schema.V1012;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

public interface IMagazineAssemblyReadOnlyEndpoint
{
    Task<IDictionary<SdcMagazineAssembly__Ref, string>?> GetListAsync(SdcMachineAssembly__Ref machineAssemblyRef, string? token = default, string? orgId = default);

    /// <summary>
    /// The parameter named toolChangerId is typed SdcMagazineAssembly__Ref.
    /// </summary>
    Task<SdcMagazineAssembly> GetAsync(SdcMagazineAssembly__Ref toolChangerId, string? token = default, string? orgId = default);

    /// <summary>
    /// The watch yields Change records of references, is bounded by the CancellationToken, and
    /// takes no token or orgId.
    /// </summary>
    IAsyncEnumerable<Change<SdcMagazineAssembly__Ref>> WatchAsync(SdcMachineAssembly__Ref machineAssemblyRef, bool includeExisting, CancellationToken cancellationToken);
}

public interface IMagazineAssemblyReadWriteEndpoint : IMagazineAssemblyReadOnlyEndpoint
{
    Task<SdcMagazineAssembly__Ref> CreateAsync(SdcMagazineAssembly magazineAssembly, string? token = default, string? orgId = default);

    /// <summary>
    /// UpdateAsync and DeleteAsync return bool, while CreateAsync returns the new reference.
    /// </summary>
    Task<bool> UpdateAsync(SdcMagazineAssembly magazineAssembly, string? token = default, string? orgId = default);

    Task<bool> DeleteAsync(SdcMagazineAssembly__Ref magazineAssemblyRef, string? token = default, string? orgId = default);

    Task InitializeDatabase(string? token = default, string? orgId = default);
}
