/*
 * Declares listing, fetching and watching of fixture assemblies that belong to a machine assembly.
 * The read-write interface adds create, update, delete and database initialization, with
 * SdcFixtureAssembly__Ref identifying each fixture.
 */
using Lantezo.Schema.V1012;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

/// <summary>
/// Defines the interface for fixture assembly endpoints.
/// </summary>
public interface IFixtureAssemblyReadOnlyEndpoint
{
    /// <summary>
    /// The result is nullable and maps each fixture reference to a string.
    /// </summary>
    Task<IDictionary<SdcFixtureAssembly__Ref, string>?> GetListAsync(SdcMachineAssembly__Ref machineAssemblyRef, string? token = default, string? orgId = default);

    Task<SdcFixtureAssembly> GetAsync(SdcFixtureAssembly__Ref fixtureAssemblyRef, string? token = default, string? orgId = default);

    /// <summary>
    /// Changes are streamed as Change records of references, not full assemblies, so a consumer
    /// calls GetAsync for details. The stream is bounded by the CancellationToken and takes no
    /// token or orgId.
    /// </summary>
    IAsyncEnumerable<Change<SdcFixtureAssembly__Ref>> WatchAsync(SdcMachineAssembly__Ref machineAssemblyRef, bool includeExisting, CancellationToken cancellationToken);
}

public interface IFixtureAssemblyReadWriteEndpoint : IFixtureAssemblyReadOnlyEndpoint
{
    /// <summary>
    /// CreateAsync returns the new reference, while DeleteAsync returns a bool.
    /// </summary>
    Task<SdcFixtureAssembly__Ref> CreateAsync(SdcFixtureAssembly fixtureAssembly, string? token = default, string? orgId = default);

    Task<bool> DeleteAsync(SdcFixtureAssembly__Ref fixtureAssemblyRef, string? token = default, string? orgId = default);

    Task UpdateAsync(SdcFixtureAssembly fixtureAssembly, string? token = default, string? orgId = default);

    Task InitializeDatabase(string? token = default, string? orgId = default);
}
