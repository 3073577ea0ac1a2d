/*
 * Creates, reads, updates and deletes qualification gauge assemblies against the configuration web
 * API. Every call hands a relative path under QualificationGaugeAssembly to the shared HttpHelper,
 * which carries out the request and deserialisation. The endpoint holds no state besides that
 * helper.
 */
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web;

public class QualificationGaugeAssemblyEndpoint : IQualificationGaugeAssemblyReadWriteEndpoint
{
    private readonly HttpHelper _helper;

    public QualificationGaugeAssemblyEndpoint(HttpHelper helper)
    {
        _helper = helper;
    }
    
    /// <summary>
    /// Returns the gauge assemblies of one machine assembly as a map from reference to string,
    /// fetched from the List route.
    /// </summary>
    public Task<IDictionary<QualificationGaugeAssemblyRef, string>?> GetListAsync(MachineAssemblyRef machineAssemblyRef)
    {
        return _helper.HandleBasicGetAsync<IDictionary<QualificationGaugeAssemblyRef, string>>(
            $"QualificationGaugeAssembly/List/{machineAssemblyRef.AsString}");
    }

    public async Task<QualificationGaugeAssembly?> GetAsync(QualificationGaugeAssemblyRef calibrationSphereId)
    {
        return await _helper.HandleBasicGetAsync<QualificationGaugeAssembly>(
            $"QualificationGaugeAssembly/{calibrationSphereId.AsString}");
    }

    public Task<QualificationGaugeAssemblyRef?> CreateAsync(QualificationGaugeAssembly obj)
    {
        return _helper.HandleBasicPostAsync<QualificationGaugeAssemblyRef>("QualificationGaugeAssembly", obj);
    }

    public Task UpdateAsync(QualificationGaugeAssembly obj)
    {
        return _helper.HandleBasicPutAsync("QualificationGaugeAssembly", obj);
    }

    /// <summary>
    /// Returns true when the delete completes and false when the server answers 404, so deleting an
    /// absent gauge is not an error. Any other HTTP failure is rethrown unchanged.
    /// </summary>
    public async Task<bool> DeleteAsync(QualificationGaugeAssemblyRef guid)
    {
        try
        {
            await _helper.HandleBasicDeleteAsync($"QualificationGaugeAssembly/{guid.AsString}");

            return true;
        }
        catch (HttpRequestExceptionExt e)
        {
            if (e.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return false;
            }

            throw;
        }
    }
}
