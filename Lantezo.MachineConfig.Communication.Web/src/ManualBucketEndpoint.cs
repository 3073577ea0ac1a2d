/*
 * Creates, lists and deletes manual buckets for a machine over HTTP under "ManualBucket",
 * identifying each bucket by a Guid. Buckets can be deleted one at a time or all at once for a
 * machine.
 */
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web;

internal class ManualBucketEndpoint : IManualBucketEndpoint
{
    private readonly HttpHelper _helper;
    private const string _root = nameof(ManualBucket);

    public ManualBucketEndpoint(HttpHelper helper)
    {
        _helper = helper;
    }

    public Task CreateAsync(MachineAssemblyRef machineAssemblyRef, Guid bucketId)
    {
        // The bucket Guid is sent as the POST body, while the machine reference forms the path
        // "ManualBucket/{ref}".
        return _helper.HandleBasicPostAsync(_root + "/" + machineAssemblyRef.AsString, bucketId);
    }

    public Task DeleteAsync(MachineAssemblyRef machineAssemblyRef)
    {
        return _helper.HandleBasicDeleteAsync(_root + "/" + machineAssemblyRef.AsString);
    }

    public Task DeleteAsync(MachineAssemblyRef machineAssemblyRef, Guid bucketId)
    {
        // The Guid is interpolated in its default format: 32 hex digits in hyphenated 8-4-4-4-12
        // groups.
        return _helper.HandleBasicDeleteAsync($"{_root}/{machineAssemblyRef.AsString}/{bucketId}");
    }

    public Task<IEnumerable<ManualBucket>> GetAsync(MachineAssemblyRef machineAssemblyRef)
    {
        return _helper.HandleBasicGetAsync<IEnumerable<ManualBucket>>(_root + "/" + machineAssemblyRef.AsString);
    }

    public IAsyncEnumerable<Change<Guid>> WatchAsync(CancellationToken none)
    {
        throw new NotImplementedException();
    }

    public Task InitializeDatabase()
    {
        throw new NotImplementedException();
    }
}
