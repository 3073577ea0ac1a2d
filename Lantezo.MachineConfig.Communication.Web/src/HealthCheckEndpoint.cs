/*
 * Asks the shared HttpHelper to probe the "HealthCheck" route and passes its boolean verdict back
 * unchanged.
 */
using BRIVAVO.Communication;

namespace Lantezo.MachineConfig.Communication.Web;

internal class HealthCheckEndpoint(HttpHelper helper) : IHealthCheckEndpoint
{
    private readonly HttpHelper _helper = helper;
    
    public async Task<bool> IsHealthy()
    {
        return await _helper.HandleHealthCheck("HealthCheck");
    }}
