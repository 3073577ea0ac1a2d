/*
 * Declares typed access to configuration values stored per machine assembly and string key. It
 * covers one-off reads, two forms of change watching, and setting and deleting values on the
 * read-write side.
 */
using NexusPlatform.SdcSchema.amexecute.runtime.v1_0_0;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

public interface IConfigurationValueReadOnlyEndpoint
{
    Task<IEnumerable<SdcConfigurationValue>?> GetAllAsync(SdcMachineAssembly__Ref machineAssemblyRef, string? token = default, string? orgId = default);

    /// <summary>
    /// The caller passes a defaultValue of type T with the key, and the result is typed T.
    /// </summary>
    Task<T> GetAsync<T>(SdcMachineAssembly__Ref machineAssemblyRef, string key, T defaultValue, string? token = default, string? orgId = default);

    /// <summary>
    /// The two WatchAsync overloads differ in delivery. This one yields values as an async stream;
    /// the next invokes changeDetected and returns a Task. Both take a CancellationToken and no
    /// token or orgId.
    /// </summary>
    IAsyncEnumerable<T> WatchAsync<T>(SdcMachineAssembly__Ref machineAssemblyRef, string key, T defaultValue, CancellationToken cancellationToken);

    Task WatchAsync<T>(SdcMachineAssembly__Ref machineAssemblyRef, string key, T defaultValue, Func<T, Task> changeDetected, CancellationToken cancellationToken);
}

public interface IConfigurationValueReadWriteEndpoint : IConfigurationValueReadOnlyEndpoint
{
    Task SetAsync<T>(SdcMachineAssembly__Ref machineAssemblyRef, string key, T value, string? token = default, string? orgId = default);

    /// <summary>
    /// Unlike SetAsync, this returns a bool for the key.
    /// </summary>
    Task<bool> DeleteAsync(SdcMachineAssembly__Ref machineAssemblyRef, string key, string? token = default, string? orgId = default);

    Task InitializeDatabase(string? token = default, string? orgId = default);
}
