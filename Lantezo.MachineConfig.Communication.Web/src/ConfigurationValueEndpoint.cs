/*
 * Reads and writes per-machine configuration values over HTTP under the route
 * "ConfigurationValue", which is the value nameof gives _root. Values travel as JSON: GetAsync
 * sends the default value serialized in the query string, and the answer comes back as a JSON
 * string that it deserializes into T.
 */
using System.Text.Encodings.Web;
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web;

public class ConfigurationValueEndpoint : IConfigurationValueReadWriteEndpoint
{
    private readonly HttpHelper _helper;
    private readonly string _root = nameof(ConfigurationValue);

    public ConfigurationValueEndpoint(HttpHelper helper)
    {
        _helper = helper;
    }

    public async Task <IEnumerable<ConfigurationValue>> GetAllAsync(MachineAssemblyRef machineAssemblyRef)
    {
        return await _helper.HandleBasicGetAsync<IEnumerable<ConfigurationValue>>($"{_root}/{machineAssemblyRef.AsString}");
    }

    public async Task<T> GetAsync<T>(MachineAssemblyRef machineAssemblyRef, string key, T defaultValue)
    {
        // The default is JSON-serialized and then URL-encoded, so that quotes, braces and spaces
        // survive as a single query parameter. The reply is read as a plain string before it is
        // converted.
        var value = await _helper.HandleBasicGetAsync<string>($"{_root}/{machineAssemblyRef.AsString}/{key}" +
                                                              $"?defaultValue={UrlEncoder.Create().Encode(JsonConvert.SerializeObject(defaultValue))}");
        return JsonConvert.DeserializeObject<T>(value)!;
    }

    public IAsyncEnumerable<T> WatchAsync<T>(MachineAssemblyRef machineAssemblyRef, string key, T defaultValue, CancellationToken cancellationToken)
    {
        throw new NotImplementedException();
    }

    public Task WatchAsync<T>(MachineAssemblyRef machineAssemblyRef, string key, T defaultValue, Func<T, Task> changeDetected,
        CancellationToken cancellationToken)
    {
        throw new NotImplementedException();
    }

    public async Task SetAsync<T>(MachineAssemblyRef machineAssemblyRef, string key, T value)
    {
        // The value goes as the PUT body to the same machine-and-key path that GetAsync reads, for
        // example "ConfigurationValue/{machine ref}/speed" for the key "speed".
        await _helper.HandleBasicPutAsync($"{_root}/{machineAssemblyRef.AsString}/{key}", value);
    }

    public async Task<bool> DeleteAsync(MachineAssemblyRef machineAssemblyRef, string key)
    {
        await _helper.HandleBasicDeleteAsync($"{_root}/{machineAssemblyRef.AsString}/{key}");
        // True is returned whenever the delete call completes without throwing. Any exception from
        // the helper propagates instead of turning into false.
        return true;
    }

    public Task InitializeDatabase(MachineAssemblyRef machineAssemblyRef)
    {
        throw new NotImplementedException();
    }
}
