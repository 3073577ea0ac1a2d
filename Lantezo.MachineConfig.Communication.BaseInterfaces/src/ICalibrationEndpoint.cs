/*
 * Declares access to calibration records scoped by machine assembly and, optionally, by asset.
 * Reads and status updates are on the first interface; upload, deletion and database
 * initialization are on the read-write one.
 */
using NexusPlatform.SdcSchema.amexecute.runtime.v1_0_0;
using NexusPlatform.SdcSchema.lanrefen.prd.v1_0_0;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

public interface ICalibrationReadOnlyEndpoint
{
    /// <summary>
    /// assetId is nullable here but required in UpdateStatusAsync and the first DeleteAsync. The
    /// trailing params array of name/value tuples carries extra query pairs and may be empty.
    /// </summary>
    Task<IEnumerable<SdcCalibration>?> GetAsync(SdcMachineAssembly__Ref machineAssemblyRef, SdcAssembly__Ref? assetId, string? token = default, string? orgId = default, params (string, object)[] query);

    Task UpdateStatusAsync(SdcMachineAssembly__Ref machineAssemblyRef, SdcAssembly__Ref assetId, SdcEnum_Status__SdcCalibration status, string? token = default, string? orgId = default, params (string, object)[] query);
}

public interface ICalibrationReadWriteEndpoint : ICalibrationReadOnlyEndpoint
{
    Task UploadAsync(SdcCalibration value, string? token = default, string? orgId = default);

    Task DeleteAsync(SdcMachineAssembly__Ref machineAssemblyRef, SdcAssembly__Ref assetId, string? token = default, string? orgId = default, params (string, object)[] query);

    /// <summary>
    /// This overload has no asset or query, so it is scoped by machine alone.
    /// DeleteCalibrationAsync is scoped by asset alone.
    /// </summary>
    Task DeleteAsync(SdcMachineAssembly__Ref machineAssemblyRef, string? token = default, string? orgId = default);

    Task DeleteCalibrationAsync(SdcAssembly__Ref assetId, string? token = default, string? orgId = default);

    Task InitializeDatabase(string? token = default, string? orgId = default);
}
