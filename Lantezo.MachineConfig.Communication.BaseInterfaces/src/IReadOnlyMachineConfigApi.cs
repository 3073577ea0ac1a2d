namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

/// <summary>
/// Defines the read-only endpoints for the machine config server.
/// </summary>
public interface IReadOnlyMachineConfigApi
{
    /// <summary>
    /// Gets the qualification gauge assembly endpoint.
    /// </summary>
    public IQualificationGaugeAssemblyReadOnlyEndpoint QualificationGaugeAssembly { get; }

    /// <summary>
    /// Gets the fixture assembly endpoint.
    /// </summary>
    public IFixtureAssemblyReadOnlyEndpoint FixtureAssembly { get; }

    /// <summary>
    /// Gets the tool assembly endpoint.
    /// </summary>
    public IToolAssemblyReadOnlyEndpoint ToolAssembly { get; }

    /// <summary>
    /// Gets the machine assembly endpoint.
    /// </summary>
    public IMachineAssemblyReadOnlyEndpoint MachineAssembly { get; }

    /// <summary>
    /// Gets the magazine assembly endpoint.
    /// </summary>
    public IMagazineAssemblyReadOnlyEndpoint MagazineAssembly { get; }

    /// <summary>
    /// Gets the tool changer assignment endpoint.
    /// </summary>
    public IMagazineAssignmentReadOnlyEndpoint ToolChangerAssignment { get; }

    /// <summary>
    /// Gets the configuration value endpoint.
    /// </summary>
    public IConfigurationValueReadOnlyEndpoint ConfigurationValue { get; }

    /// <summary>
    /// Gets the calibration endpoint.
    /// </summary>
    public ICalibrationReadOnlyEndpoint Calibration { get; }

    /// <summary>
    /// Gets the tool assembly information endpoint.
    /// </summary>
    public IToolAssemblyInformationEndpoint ToolAssemblyInformation { get; }

    /// <summary>
    /// Gets the alignment endpoint.
    /// </summary>
    public IAlignmentReadOnlyEndpoint Alignment { get; }

    /// <summary>
    /// Gets the application configuration endpoint.
    /// </summary>
    public IApplicationConfigurationEndpoint ApplicationConfiguration { get; }
}
