/*
 * Contract for an API client that exposes its health-check endpoint.
 */
namespace BRIVAVO.Communication
{
    public interface IApi
    {
        IHealthCheckEndpoint HealthCheck { get; }
    }
}
