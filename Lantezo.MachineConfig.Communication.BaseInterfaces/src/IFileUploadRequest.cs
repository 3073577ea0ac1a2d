using Microsoft.AspNetCore.Http;
using NexusPlatform.SdcSchema.lanrefen.prd.v1_0_0;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

/// <summary>
/// Models a general file upload request.
/// </summary>
public interface IFileUploadRequest
{
    /// <summary>
    /// Gets or sets the machine assembly reference.
    /// </summary>
    SdcMachineAssembly__Ref MachineAssemblyRef { get; set; }

    /// <summary>
    /// Gets or sets the asset ID.
    /// </summary>
    SdcAssembly__Ref AssetId { get; set; }

    /// <summary>
    /// Gets or sets the file.
    /// </summary>
    IFormFile File { get; set; }
}
