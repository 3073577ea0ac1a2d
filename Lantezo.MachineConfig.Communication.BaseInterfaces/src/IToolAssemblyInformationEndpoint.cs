/*
 * Declares derived queries about tool assemblies, some in the context of a machine. They cover
 * tool ends and their diameters; suggested, computed and calibrated poses; joints; sensor type;
 * collision graph; and offsets toward a magazine connector. Every result is nullable, so callers
 * must handle null from each call.
 */
using NexusPlatform.SdcSchema.amexecute.runtime.v1_0_0;
using NexusPlatform.SdcSchema.lanrefen.cg.v1_0_0;
using NexusPlatform.SdcSchema.lanrefen.kg.v1_0_0;
using NexusPlatform.SdcSchema.lanrefen.metr.kinematiclibrary.v1_0_0;
using NexusPlatform.SdcSchema.lanrefen.mt.v1_0_0;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

public interface IToolAssemblyInformationEndpoint
{
    /// <summary>
    /// Tool ends are addressed by a tool reference plus a uint index, as in GetPoseAsync and
    /// GetToolEndDiameterAsync.
    /// </summary>
    Task<ISdcToolComponentEnd?> GetToolAssemblyEndAsync(SdcToolAssembly__Ref probeGuid, uint toolEndIndex, string? token = default, string? orgId = default);

    /// <summary>
    /// The request object and the machine reference go in together, and the response is a single
    /// SdcSuggestPoseResponse.
    /// </summary>
    Task<SdcSuggestPoseResponse?> GetSuggestedPosesAsync(SdcMachineAssembly__Ref machineAssemblyRef, SdcSuggestPoseRequest request, string? token = default, string? orgId = default);

    /// <summary>
    /// This method and GetToolOffsetsRamToMagazineConnectorAsync each take a caller-built
    /// string-to-string map, context or jointPositions, beside their references.
    /// </summary>
    Task<SdcPose?> GetPoseAsync(SdcMachineAssembly__Ref machineAssemblyRef, SdcToolAssembly__Ref probeGuid, uint endIndex, IDictionary<string, string> context, string? token = default, string? orgId = default);

    Task<SdcVector3?> GetToolOffsetsRamToMagazineConnectorAsync(SdcToolAssembly__Ref toolAssemblyRef, SdcMagazineAssembly__Ref magazineAssemblyRef, IDictionary<string, string> jointPositions, string? token = default, string? orgId = default);

    Task<double?> GetToolEndDiameterAsync(SdcToolAssembly__Ref probeGuid, uint endIndex, string? token = default, string? orgId = default);

    /// <summary>
    /// Calibrated poses are looked up per machine and tool, and they come back as a nullable List
    /// rather than a single pose.
    /// </summary>
    Task<List<SdcPose>?> GetCalibratedPosesAsync(SdcMachineAssembly__Ref machineAssemblyRef, SdcToolAssembly__Ref probeId, string? token = default, string? orgId = default);

    Task<IEnumerable<ISdcJointNodeBase>?> GetJointsAsync(SdcToolAssembly__Ref probeId, string? token = default, string? orgId = default);

    Task<string?> GetSensorTypeAsync(SdcToolAssembly__Ref toolAssemblyRef, string? token = default, string? orgId = default);

    /// <summary>
    /// The collision graph is requested per tool assembly alone, with no machine reference.
    /// </summary>
    Task<SdcCollisionGraph?> GetCollisionGraphAsync(SdcToolAssembly__Ref toolAssemblyRef, string? token = default, string? orgId = default);
}
