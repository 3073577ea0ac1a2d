/*
 * Declares listing, fetching and watching of qualification gauge assemblies per machine assembly.
 * The read-write interface adds create, update, delete and database initialization.
 */
using Lantezo.Schema.V1012;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

public interface IQualificationGaugeAssemblyReadOnlyEndpoint
{
    Task<IDictionary<SdcQualificationGaugeAssembly__Ref, string>?> GetListAsync(SdcMachineAssembly__Ref machineAssemblyRef, string? token = default, string? orgId = default);

    Task<SdcQualificationGaugeAssembly> GetAsync(SdcQualificationGaugeAssembly__Ref artifactId, string? token = default, string? orgId = default);

    /// <summary>
    /// Unlike the fixture and magazine watches, this one takes no machine reference, only
    /// includeExisting and a CancellationToken.
    /// </summary>
    IAsyncEnumerable<Change<SdcQualificationGaugeAssembly__Ref>> WatchAsync(bool includeExisting, CancellationToken cancellationToken);
}

public interface IQualificationGaugeAssemblyReadWriteEndpoint : IQualificationGaugeAssemblyReadOnlyEndpoint
{
    Task<SdcQualificationGaugeAssembly__Ref> CreateAsync(SdcQualificationGaugeAssembly qualificationGaugeAssembly, string? token = default, string? orgId = default);

    /// <summary>
    /// UpdateAsync returns a plain Task, whereas DeleteAsync returns a bool.
    /// </summary>
    Task UpdateAsync(SdcQualificationGaugeAssembly qualificationGaugeAssembly, string? token = null, string? orgId = null);

    Task<bool> DeleteAsync(SdcQualificationGaugeAssembly__Ref calibrationArtifactId, string? token = default, string? orgId = default);

    Task InitializeDatabase(string? token = default, string? orgId = default);
}
