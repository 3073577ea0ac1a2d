/*
 * Sends fixture assembly create, list, get, update and delete requests over HTTP through the
 * shared HttpHelper. Create returns the reference the helper reads back from the POST, and delete
 * reports a missing item as false instead of throwing.
 */
using System.Net;
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web
{
    internal class FixtureAssemblyEndpoint(HttpHelper helper) : IFixtureAssemblyReadWriteEndpoint
    {
        private readonly HttpHelper _helper = helper;

        public Task<FixtureAssemblyRef> CreateAsync(FixtureAssembly fixtureAssembly)
        {
            return _helper.HandleBasicPostAsync<FixtureAssemblyRef>("FixtureAssembly", fixtureAssembly);
        }

        public Task<IDictionary<FixtureAssemblyRef, string>?> GetListAsync(MachineAssemblyRef machineAssemblyRef)
        {
            return _helper.HandleBasicGetAsync<IDictionary<FixtureAssemblyRef, string>?>("FixtureAssembly");
        }

        /// <summary>
        /// A 404 from the server maps to false, so deleting a fixture that is already gone is not
        /// an error. Any other HttpRequestExceptionExt is rethrown with throw;, which keeps its
        /// original stack trace.
        /// </summary>
        public async Task<bool> DeleteAsync(FixtureAssemblyRef fixtureAssemblyRef)
        {
            try
            {
                await _helper.HandleBasicDeleteAsync($"FixtureBuildup/{fixtureAssemblyRef.AsString}");
                return true;
            }
            catch (HttpRequestExceptionExt e)
            {
                if (e.StatusCode == HttpStatusCode.NotFound)
                    return false;

                throw;
            }
        }

        /// <summary>
        /// Update sends the whole FixtureAssembly as the PUT body to the collection route, and the
        /// path carries no reference.
        /// </summary>
        public Task UpdateAsync(FixtureAssembly fixtureAssembly)
        {
            return _helper.HandleBasicPutAsync<FixtureAssembly>("FixtureAssembly", fixtureAssembly);
        }

        public Task InitializeDatabase()
        {
            throw new NotImplementedException();
        }

        public Task<FixtureAssembly> GetAsync(FixtureAssemblyRef fixtureAssemblyRef)
        {
            return _helper.HandleBasicGetAsync<FixtureAssembly>($"FixtureAssembly/{fixtureAssemblyRef.AsString}");
        }

        public IAsyncEnumerable<Change<FixtureAssemblyRef>> WatchAsync(MachineAssemblyRef machineAssemblyRef,
            bool includeExisting, CancellationToken cancellationToken)
        {
            throw new NotImplementedException();
        }
    }
}
