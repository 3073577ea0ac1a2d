/*
 * Declares how tool assemblies are assigned to magazine ports. Each assignment links a magazine
 * assembly and a uint port number to a tool reference. It can be queried from the tool or the
 * magazine side, and deleted by magazine, magazine and port, machine, or tool.
 */
using Lantezo.Schema.V1012;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

public interface IMagazineAssignmentReadOnlyEndpoint
{
    /// <summary>
    /// The tuple result is nullable, so a tool may resolve to no magazine and port.
    /// </summary>
    Task<(SdcMagazineAssembly__Ref, uint)?> GetByToolAssemblyAsync(SdcToolAssembly__Ref toolAssemblyRef, string? token = default, string? orgId = default);

    /// <summary>
    /// Port numbers are the dictionary keys, so each port maps to at most one tool reference in the
    /// result.
    /// </summary>
    Task<Dictionary<uint, SdcToolAssembly__Ref>> GetByMagazineAssemblyAsync(SdcMagazineAssembly__Ref magazineAssemblyRef, string? token = default, string? orgId = default);
}

public interface IMagazineAssignmentReadWriteEndpoint : IMagazineAssignmentReadOnlyEndpoint
{
    Task DeleteAsync(SdcMagazineAssembly__Ref magazineAssemblyRef, string? token = default, string? orgId = default);

    Task DeleteAsync(SdcMagazineAssembly__Ref magazineAssemblyRef, uint portNumber, string? token = default, string? orgId = default);

    Task DeleteAsync(SdcMachineAssembly__Ref machineAssemblyRef, string? token = default, string? orgId = default);

    Task DeleteAsync(SdcToolAssembly__Ref toolAssemblyRef, string? token = default, string? orgId = default);

    /// <summary>
    /// Assignment takes all three parts of the link at once.
    /// </summary>
    Task AssignAsync(SdcMagazineAssembly__Ref magazineAssemblyRef, uint portNumber, SdcToolAssembly__Ref toolAssemblyRef, string? token = default, string? orgId = default);
}
