namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

/// <summary>
/// Exposes endpoints for getting and setting application configuration.
/// </summary>
public interface IApplicationConfigurationEndpoint
{
    /// <summary>
    /// Gets a list of application configuration key value pairs.
    /// </summary>
    Task<IEnumerable<KeyValuePair<string, string>>> GetAsync(string? token = null, string? orgId = null);
}
