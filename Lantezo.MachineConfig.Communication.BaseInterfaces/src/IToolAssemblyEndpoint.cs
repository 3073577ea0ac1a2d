/*
 * Declares the contract for tool assemblies within a machine assembly. It covers listing, lookup
 * by reference or name, property reads and writes, and watching. On the read-write side it adds
 * create, update, single and bulk delete, database initialization, and tracking which tool is
 * active on a machine. The alias Dictionary is a Dictionary keyed by SdcToolAssembly__Ref with
 * string values.
 */
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;
using Lantezo.Schema.V1012;
using Dictionary = System.Collections.Generic.Dictionary<NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0.SdcToolAssembly__Ref, string>;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

public interface IToolAssemblyReadOnlyEndpoint
{
    Task<IDictionary<SdcToolAssembly__Ref, string>?> GetListAsync(SdcMachineAssembly__Ref machineAssemblyRef, string? token = default, string? orgId = default);

    /// <summary>
    /// Both GetAsync overloads return nullable results. Lookup by reference yields the assembly,
    /// but lookup by machine and name yields only a reference, so a name lookup needs a second call
    /// for the details.
    /// </summary>
    Task<SdcToolAssembly?> GetAsync(SdcToolAssembly__Ref toolAssemblyRef, string? token = default, string? orgId = default);

    Task<SdcToolAssembly__Ref?> GetAsync(SdcMachineAssembly__Ref machineAssemblyRef, string name, string? token = default, string? orgId = default);

    Task<IDictionary<string, object>?> GatherToolPropertiesAsync(SdcToolAssembly__Ref toolAssemblyRef, string? token = default, string? orgId = default);

    /// <summary>
    /// This watch takes no machine reference, only includeExisting and a CancellationToken.
    /// </summary>
    IAsyncEnumerable<Change<SdcToolAssembly__Ref>> WatchAsync(bool includeExisting, CancellationToken cancellationToken);

    /// <summary>
    /// Property values are written as strings here but are read back as object values in a nullable
    /// dictionary.
    /// </summary>
    Task<bool> SetToolPropertyAsync(SdcToolAssembly__Ref toolAssemblyRef, string key, string value, string? token = default, string? orgId = default);

    Task<IDictionary<string, object>?> GetToolPropertiesAsync(SdcToolAssembly__Ref toolAssemblyRef, string? token = default, string? orgId = default);
}

public interface IToolAssemblyReadWriteEndpoint : IToolAssemblyReadOnlyEndpoint
{
    Task<SdcToolAssembly__Ref> CreateAsync(SdcToolAssembly toolAssembly, string? token = default, string? orgId = default);

    Task UpdateAsync(SdcToolAssembly toolAssembly, string? token = default, string? orgId = default);

    Task<bool> DeleteAsync(SdcToolAssembly__Ref toolAssemblyRef, string? token = default, string? orgId = default);

    /// <summary>
    /// The bulk overload takes a map with the same key and value types that GetListAsync returns,
    /// and it returns a single bool.
    /// </summary>
    Task<bool> DeleteAsync(Dictionary toolAssemblies, string? token = default, string? orgId = default);

    Task InitializeDatabase(string? token = default, string? orgId = default);

    Task<SdcToolAssembly__Ref?> GetActiveToolAsync(SdcMachineAssembly__Ref machineAssemblyRef, string? token = default, string? orgId = default);

    /// <summary>
    /// toolAssemblyRef is nullable, so null may be passed, and GetActiveToolAsync likewise returns
    /// a nullable reference.
    /// </summary>
    Task SetActiveToolAsync(SdcMachineAssembly__Ref machineAssemblyRef, SdcToolAssembly__Ref? toolAssemblyRef, string? token = default, string? orgId = default);
}
