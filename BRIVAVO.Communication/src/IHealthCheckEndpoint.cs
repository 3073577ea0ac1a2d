/*
 * Contract for a single asynchronous health probe that reports success as a bool.
 */
using System.Threading.Tasks;

namespace BRIVAVO.Communication
{
    public interface IHealthCheckEndpoint
    {
        Task<bool> IsHealthy();
    }
}
