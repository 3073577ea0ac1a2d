/*
 * Reads and uploads assembly thumbnails through the shared HttpHelper, using the Thumbnail route.
 */
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web;

public class ThumbnailEndpoint : IThumbnailReadWriteEndpoint
{
    private readonly HttpHelper _httpHelper;

    public ThumbnailEndpoint(HttpHelper helper)
    {
        _httpHelper = helper;
    }

    public async Task<FileDataStringIdentifier?> GetAsync(SdcAssemblyRef sdcAssemblyRef)
    {
        return await _httpHelper.HandleBasicGetAsync<FileDataStringIdentifier>(
            $"Thumbnail/{sdcAssemblyRef.AsString}");
    }

    /// <summary>
    /// Posts the upload request; the SdcAssemblyRef the helper deserialises is not returned,
    /// because this method returns a plain Task.
    /// </summary>
    public Task CreateAsync(IFileUploadRequest fileUploadRequest)
    {
        return _httpHelper.HandleBasicPostAsync<SdcAssemblyRef>("Thumbnail", fileUploadRequest);
    }
}
