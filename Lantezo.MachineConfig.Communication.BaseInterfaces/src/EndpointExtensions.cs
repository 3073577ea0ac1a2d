using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

/// <summary>
/// Contains extensions on the Machine Config endpoints.
/// </summary>
public static class EndpointExtensions
{
    /// <summary>
    /// Gets the current <see cref="SdcMachineAssembly"/> value from the specified endpoint, then performs the <paramref name="updateRoutine"/> action before uploading the updated instance back to the configuration server.
    /// </summary>
    /// <param name="endpoint">The machine config endpoint.</param>
    /// <param name="machineAssemblyRef">The machine assembly reference.</param>
    /// <param name="updateRoutine">The update routine.</param>
    /// <param name="token">The authentication token.</param>
    /// <param name="orgId">The organization ID.</param>
    /// <returns>A deferred execution task representing the result of this operation.</returns>
    public static async Task UpdateAsync(this IMachineAssemblyReadWriteEndpoint endpoint, SdcMachineAssembly__Ref machineAssemblyRef, Func<SdcMachineAssembly, Task> updateRoutine, string? token = null, string? orgId = null)
    {
        // The assembly is fetched fresh on every call, so the routine always edits the server's
        // current state rather than a copy held by the caller.
        SdcMachineAssembly machine = await endpoint.GetAsync(machineAssemblyRef, token, orgId);

        // The routine mutates the fetched instance in place; nothing is uploaded until its task
        // completes, and if it throws, the update is skipped.
        await updateRoutine.Invoke(machine);

        // The whole instance is written back, so changes saved by others between the fetch and
        // this call are overwritten.
        await endpoint.UpdateAsync(machine, token, orgId);
    }

    /// <summary>
    /// Gets the current <see cref="SdcToolAssembly"/> value from the specified endpoint, then performs the <paramref name="updateRoutine"/> action before uploading the updated instance back to the configuration server.
    /// </summary>
    /// <param name="endpoint">The machine config endpoint.</param>
    /// <param name="toolAssemblyRef">The tool assembly reference.</param>
    /// <param name="updateRoutine">The update routine.</param>
    /// <param name="token">The authentication token.</param>
    /// <param name="orgId">The organization ID.</param>
    /// <returns>A deferred execution task representing the result of this operation.</returns>
    public static async Task UpdateAsync(this IToolAssemblyReadWriteEndpoint endpoint, SdcToolAssembly__Ref toolAssemblyRef, Func<SdcToolAssembly, Task> updateRoutine, string? token = null, string? orgId = null)
    {
        // Same fetch, change and save sequence as the machine overload; the tool read returns a
        // nullable assembly, and that null result is passed straight to the routine.
        SdcToolAssembly toolAssembly = await endpoint.GetAsync(toolAssemblyRef, token, orgId);

        await updateRoutine.Invoke(toolAssembly);

        // The full tool assembly is uploaded, replacing whatever the server held after the fetch.
        await endpoint.UpdateAsync(toolAssembly, token, orgId);
    }

    /// <summary>
    /// Gets the current <see cref="SdcMachineAssembly"/> value from the specified endpoint, then performs the <paramref name="updateRoutine"/> action before uploading the updated instance back to the configuration server.
    /// </summary>
    /// <param name="endpoint">The machine config endpoint.</param>
    /// <param name="machineAssemblyRef">The machine assembly reference.</param>
    /// <param name="updateRoutine">The update routine.</param>
    /// <param name="token">The authentication token.</param>
    /// <param name="orgId">The organization ID.</param>
    /// <returns>A deferred execution task representing the result of this operation.</returns>
    public static async Task UpdateAsync(this IMachineAssemblyReadWriteEndpoint endpoint, SdcMachineAssembly__Ref machineAssemblyRef, Action<SdcMachineAssembly> updateRoutine, string? token = null, string? orgId = null)
    {
        // Synchronous overload for routines that need no awaiting; the fetch and upload are still
        // asynchronous.
        SdcMachineAssembly machineAssembly = await endpoint.GetAsync(machineAssemblyRef, token, orgId);

        // The routine runs to completion before the upload starts.
        updateRoutine.Invoke(machineAssembly);

        await endpoint.UpdateAsync(machineAssembly, token, orgId);
    }
}
