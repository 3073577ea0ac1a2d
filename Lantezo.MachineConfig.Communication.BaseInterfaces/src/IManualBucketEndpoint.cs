using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

/// <summary>
/// Endpoint that allows CRUD operations on <see cref="ManualBucket"/> instances.
/// </summary>
public interface IManualBucketEndpoint
{
    /// <summary>
    /// Creates a new collection (with the specified <paramref name="bucketId"/>)
    /// in the manual archive with the specified <paramref name="machineAssemblyRef"/>.
    /// </summary>
    Task CreateAsync(MachineAssemblyRef machineAssemblyRef, Guid bucketId);

    /// <summary>
    /// Gets the collections of manuals with the specified <paramref name="machineAssemblyRef"/>.
    /// </summary>
    Task<IEnumerable<ManualBucket>> GetAsync(MachineAssemblyRef machineAssemblyRef);

    /// <summary>
    /// Deletes the collection with the specified <paramref name="bucketId"/>.
    /// </summary>
    Task DeleteAsync(MachineAssemblyRef machineAssemblyRef, Guid bucketId);

    /// <summary>
    /// Deletes all buckets with the specified <paramref name="machineAssemblyRef"/>.
    /// </summary>
    Task DeleteAsync(MachineAssemblyRef machineAssemblyRef);

    /// <summary>
    /// Every time that something in the database changes, this will push the GUIDs of the effected records.
    /// </summary>
    IAsyncEnumerable<Change<Guid>> WatchAsync(CancellationToken none);

    /// <summary>
    /// Initializes the database by creating any tables, collections, or indexes for which reason. To be called at startup.
    /// </summary>
    Task InitializeDatabase();
}
