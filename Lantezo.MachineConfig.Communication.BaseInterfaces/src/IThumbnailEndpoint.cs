/*
 * Declares reading a thumbnail for an assembly reference as a FileDataStringIdentifier, and
 * creating one from an IFileUploadRequest that carries a machine reference, an asset reference and
 * a form file.
 */
using Lantezo.Schema.V1012;
using NexusPlatform.SdcSchema.lanrefen.prd.v1_0_0;
using NexusPlatform.SdcSchema.lanrefen.vm.v1_0_0;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

public interface IThumbnailReadOnlyEndpoint
{
    Task<FileDataStringIdentifier> GetAsync(SdcAssembly__Ref sdcAssemblyRef, string? token = default, string? orgId = default);
}

public interface IThumbnailReadWriteEndpoint : IThumbnailReadOnlyEndpoint
{
    Task CreateAsync(IFileUploadRequest uploadRequest, string? token = default, string? orgId = default);

    Task InitializeDatabase(string? token = default, string? orgId = default);
}
