namespace Lantezo.MachineConfig.Communication.BaseInterfaces;

/// <summary>
/// Defines the read-write endpoints for the machine config server.
/// </summary>
public interface IReadWriteMachineConfigApi
{
    /// <summary>
    /// Gets the qualification gauge assembly endpoint.
    /// </summary>
    public IQualificationGaugeAssemblyReadWriteEndpoint QualificationGaugeAssembly { get; }

    /// <summary>
    /// Gets the fixture assembly endpoint.
    /// </summary>
    public IFixtureAssemblyReadWriteEndpoint FixtureAssembly { get; }

    /// <summary>
    /// Gets the tool assembly endpoint.
    /// </summary>
    public IToolAssemblyReadWriteEndpoint ToolAssembly { get; }

    /// <summary>
    /// Gets the machine assembly endpoint.
    /// </summary>
    public IMachineAssemblyReadWriteEndpoint MachineAssembly { get; }

    /// <summary>
    /// Gets the magazine assembly endpoint.
    /// </summary>
    public IMagazineAssemblyReadWriteEndpoint MagazineAssembly { get; }

    /// <summary>
    /// Gets the magazine assignment endpoint.
    /// </summary>
    public IMagazineAssignmentReadWriteEndpoint MagazineAssignment { get; }

    /// <summary>
    /// Gets the configuration value endpoint.
    /// </summary>
    public IConfigurationValueReadWriteEndpoint ConfigurationValue { get; }

    /// <summary>
    /// Gets the calibration endpoint.
    /// </summary>
    public ICalibrationReadWriteEndpoint Calibration { get; }

    /// <summary>
    /// Gets the thumbnail endpoint.
    /// </summary>
    public IThumbnailReadWriteEndpoint Thumbnail { get; }

    /// <summary>
    /// Gets the tool assembly information endpoint.
    /// </summary>
    public IToolAssemblyInformationEndpoint ToolAssemblyInformation { get; }

    /// <summary>
    /// Gets the alignment endpoint.
    /// </summary>
    public IAlignmentReadWriteEndpoint Alignment { get; }
}
