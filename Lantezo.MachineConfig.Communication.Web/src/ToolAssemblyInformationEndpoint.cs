/*
 * Fetches derived tool information for a tool assembly: tool ends, poses, diameters, joints,
 * sensor type and collision graph. Every call goes under the ToolAssemblyInformation route through
 * the shared HttpHelper. Most calls are GETs built from references and indices in the path.
 * Suggested poses are requested with a POST carrying the request body, and the pose lookup adds a
 * query string built from a context dictionary.
 */
using System.Text;
using System.Text.Encodings.Web;
using System.Text.Unicode;
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web;

internal class ToolAssemblyInformationEndpoint : IToolAssemblyInformationEndpoint
{
    private readonly string _root = "ToolAssemblyInformation";
    private readonly HttpHelper _httpHelper;

    internal ToolAssemblyInformationEndpoint(HttpHelper httpHelper)
    {
        _httpHelper = httpHelper;
    }

    public async Task<lanrefen.vm.v1_0_0.SdcToolComponentEnd?> GetToolAssemblyEndAsync(ToolAssemblyRef probeGuid, uint probeEndId)
    {
        return await _httpHelper.HandleBasicGetAsync<lanrefen.vm.v1_0_0.SdcToolComponentEnd?>($"{_root}/{probeGuid.AsString}/{probeEndId}");
    }

    public async Task<SuggestPoseResponse?> GetSuggestedPosesAsync(MachineAssemblyRef machineAssemblyRef, SuggestPoseRequest request)
    {
        return await _httpHelper.HandleBasicPostAsync<SuggestPoseResponse?>(
            $"{_root}/{machineAssemblyRef.AsString}/SuggestPoses",
            request);
    }

    /// <summary>
    /// The query string always follows '?', even when context is null or empty and nothing comes
    /// after it.
    /// </summary>
    public async Task<Pose?> GetPoseAsync(MachineAssemblyRef machineAssemblyRef, ToolAssemblyRef probeGuid, uint toolEndIndex, IDictionary<string, string>? context)
    {
        return await _httpHelper.HandleBasicGetAsync<Pose?>(
            $"{_root}/{machineAssemblyRef.AsString}/{probeGuid.AsString}/{toolEndIndex}/Pose?{DictionaryToQuery(context)}");
    }

    /// <summary>
    /// Joins pairs as key=value separated by '&amp;', in the dictionary's enumeration order. Two
    /// entries give a single '&amp;', because the separator is added only once the builder already
    /// holds text. The encoder is created with no allowed Unicode ranges and escapes each key and
    /// value, so an '&amp;' or '=' inside them cannot split the query. A null dictionary returns an
    /// empty string.
    /// </summary>
    private string DictionaryToQuery(IDictionary<string, string>? context)
    {
        var encoder = UrlEncoder.Create(Array.Empty<UnicodeRange>());
        var sb = new StringBuilder();
        if (context == null)
            return sb.ToString();
        foreach (var pair in context)
        {
            if (sb.Length > 0)
                sb.Append("&");
            sb.Append(encoder.Encode(pair.Key));
            sb.Append("=");
            sb.Append(encoder.Encode(pair.Value));
        }

        return sb.ToString();
    }

    /// <summary>
    /// A 404 from the server is reported as null; other HTTP failures are rethrown.
    /// </summary>
    public async Task<double?> GetToolEndDiameterAsync(ToolAssemblyRef probeGuid, uint toolEndIndex)
    {
        try
        {
            return await _httpHelper.HandleBasicGetAsync<double>($"{_root}/{probeGuid.AsString}/{toolEndIndex}/Diameter");
        }
        catch (HttpRequestExceptionExt e)
        {
            if (e.StatusCode == System.Net.HttpStatusCode.NotFound)
            {
                return null;
            }

            throw;
        }
    }
    
    public Task<List<Pose>?> GetCalibratedPosesAsync(MachineAssemblyRef machineAssemblyRef, ToolAssemblyRef probeId)
    {
        return _httpHelper.HandleBasicGetAsync<List<Pose>>(
            $"{_root}/{machineAssemblyRef.AsString}/{probeId.AsString}/CalibratedPoses");
    }

    public Task<IEnumerable<lanrefen.kg.v1_0_0.SdcJointNodeBase?>> GetJointsAsync(ToolAssemblyRef probeId)
    {
        return _httpHelper.HandleBasicGetAsync<IEnumerable<lanrefen.kg.v1_0_0.SdcJointNodeBase?>>(
            $"{_root}/{probeId.AsString}/Joints");
    }

    public Task<string?> GetSensorTypeAsync(ToolAssemblyRef toolAssemblyRef)
    {
        return _httpHelper.HandleBasicGetAsync<string?>($"{_root}/{toolAssemblyRef.AsString}/SensorType");
    }

    public Task<lanrefen.cg.v1_0_0.SdcCollisionGraph?> GetCollisionGraphAsync(ToolAssemblyRef toolAssemblyRef)
    {
        return _httpHelper.HandleBasicGetAsync<lanrefen.cg.v1_0_0.SdcCollisionGraph?>($"{_root}/{toolAssemblyRef.AsString}/CollisionGraph");
    }
}
