/*
 * Maps tool assembly operations onto HTTP calls under the ToolAssembly route, covering both the
 * assembly records and the files attached to each assembly. All requests go through the shared
 * HttpHelper. File downloads arrive as a stream that is copied into memory, and file uploads send
 * the caller's stream as the request body.
 */
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web;

internal class ToolAssemblyEndpoint : IToolAssemblyReadWriteEndpoint
{
    private readonly string _root = "ToolAssembly";
    private readonly HttpHelper _httpHelper;

    internal ToolAssemblyEndpoint(HttpHelper httpHelper)
    {
        _httpHelper = httpHelper;
    }

    public Task<ToolAssembly?> GetAsync(ToolAssemblyRef toolAssemblyRef)
    {
        return _httpHelper.HandleBasicGetAsync<ToolAssembly>($"{_root}/{toolAssemblyRef.AsString}");
    }

    /// <summary>
    /// Looks up an assembly by its name within one machine assembly; name is placed in the path as
    /// given.
    /// </summary>
    public Task<ToolAssemblyRef?> GetAsync(MachineAssemblyRef machineAssemblyRef, string name)
    {
        return _httpHelper.HandleBasicGetAsync<ToolAssemblyRef>($"{_root}/GetName/{machineAssemblyRef.AsString}/{name}");
    }

    public Task<IDictionary<ToolAssemblyRef, string>?> GetListAsync(MachineAssemblyRef machineAssemblyRef)
    {
        return _httpHelper.HandleBasicGetAsync<IDictionary<ToolAssemblyRef, string>>(
            $"{_root}/List/{machineAssemblyRef.AsString}");
    }

    public Task<IDictionary<string, object?>> GatherToolPropertiesAsync(ToolAssemblyRef toolAssemblyRef)
    {
        return _httpHelper.HandleBasicGetAsync<IDictionary<string, object?>>(
            $"{_root}/GatherToolProperties/{toolAssemblyRef.AsString}");
    }

    /// <summary>
    /// Downloads the file selected by the text of toolAssemblyFile. The whole response is buffered
    /// into a byte array, so memory use grows with file size.
    /// </summary>
    public async Task<BaseInterfaces.File?> GetAsync(ToolAssemblyRef toolAssemblyRef, ToolAssemblyFile toolAssemblyFile, CancellationToken cancellationToken)
    {
        var stream = await _httpHelper.HandleStreamGetAsync($"{_root}/{toolAssemblyRef.AsString}/{toolAssemblyFile.ToString()}");

        using var file = new MemoryStream();
        await stream.CopyToAsync(file);

        // ToArray copies the bytes before the using declaration disposes the MemoryStream at
        // method exit. The content type is always zip, whichever file was requested.
        return new Lantezo.MachineConfig.Communication.BaseInterfaces.File
        {
            Content = file.ToArray(),
            ContentType = "application/zip"
        };
    }

    public Task UpdateAsync(ToolAssembly toolAssembly)
    {
        return _httpHelper.HandleBasicPutAsync($"{_root}", toolAssembly);
    }

    public Task<ToolAssemblyRef?> CreateAsync(ToolAssembly toolAssembly)
    {
        return _httpHelper.HandleBasicPostAsync<ToolAssemblyRef>($"{_root}", toolAssembly);
    }

    /// <summary>
    /// Posts fileData as the body to the path that ends in the text of the file kind.
    /// </summary>
    public Task CreateOrUpdateAsync(ToolAssemblyRef toolAssemblyRef, ToolAssemblyFile file, Stream fileData)
    {
        return _httpHelper.HandleBasicPostAsync($"{_root}/{toolAssemblyRef.AsString}/{file.ToString()}", fileData);
    }

    /// <summary>
    /// Returns true whenever the delete call completes. Unlike the file overload below, a 404 is
    /// not turned into false; it propagates like any other failure.
    /// </summary>
    public async Task<bool> DeleteAsync(ToolAssemblyRef toolAssemblyRef)
    {
        await _httpHelper.HandleBasicDeleteAsync($"{_root}/{toolAssemblyRef.AsString}");
        return true;
    }

    /// <summary>
    /// Removes one attached file; a 404 yields false and other HTTP failures are rethrown.
    /// </summary>
    public async Task<bool> DeleteAsync(ToolAssemblyRef toolAssemblyRef, ToolAssemblyFile file)
    {
        try
        {
            await _httpHelper.HandleBasicDeleteAsync($"{_root}/{toolAssemblyRef.AsString}/{file.ToString()}");
        }
        catch (HttpRequestExceptionExt httpRequestExceptionExt)
        {
            if (httpRequestExceptionExt.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return false;
            }

            throw;
        }

        return true;
    }
}
