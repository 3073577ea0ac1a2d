/*
 * Exposes the configuration API served by the local middleware, giving callers full read-write
 * endpoints while still meeting IReadOnlyMachineConfigApi. Each explicit read-only property
 * returns the same object as its public read-write counterpart, so code holding the read-only
 * interface reaches the same endpoint through a narrower type. All endpoint objects come from
 * MachineConfigApiImplementationBase, which the constructor supplies with an address, a handler
 * and the relative path.
 */
using Lantezo.MachineConfig.Communication.BaseInterfaces;

namespace Lantezo.MachineConfig.Communication.Web.ClientToMiddleware;

internal sealed class MachineConfigApiImplementation : MachineConfigApiImplementationBase, IMachineConfigApi
{
    public MachineConfigApiImplementation(Uri uri, HttpMessageHandler? handler, string basePath)
        : base(uri ?? new Uri("https://localhost:14006/"), handler ?? new HttpClientHandler(), "/api/Machine/")
    {
    }

    IFixtureAssemblyReadOnlyEndpoint IReadOnlyMachineConfigApi.FixtureAssembly => FixtureAssembly;
    IToolAssemblyReadOnlyEndpoint IReadOnlyMachineConfigApi.ToolAssembly => ToolAssembly;
    IMachineAssemblyReadOnlyEndpoint IReadOnlyMachineConfigApi.MachineAssembly => MachineAssembly;
    IQualificationGaugeAssemblyReadOnlyEndpoint IReadOnlyMachineConfigApi.QualificationGaugeAssembly => QualificationGaugeAssembly;
    IMagazineAssemblyReadOnlyEndpoint IReadOnlyMachineConfigApi.MagazineAssembly => MagazineAssembly;
    /// <summary>
    /// Read-only callers reach the magazine assignment endpoint under the name
    /// ToolChangerAssignment.
    /// </summary>
    IMagazineAssignmentReadOnlyEndpoint IReadOnlyMachineConfigApi.ToolChangerAssignment => MagazineAssignment;
    IConfigurationValueReadOnlyEndpoint IReadOnlyMachineConfigApi.ConfigurationValue => ConfigurationValue;
    ICalibrationReadOnlyEndpoint IReadOnlyMachineConfigApi.Calibration => Calibration;
    IToolAssemblyInformationEndpoint IReadOnlyMachineConfigApi.ToolAssemblyInformation => ToolAssemblyInformation;
    IAlignmentReadOnlyEndpoint IReadOnlyMachineConfigApi.Alignment => AlignmentEndpoint;

    public BRIVAVO.Communication.IHealthCheckEndpoint HealthCheck => HealthCheckReadWriteEndpoint;
    public IQualificationGaugeAssemblyReadWriteEndpoint QualificationGaugeAssembly => QualificationGaugeAssemblyReadWriteEndpoint;
    public IFixtureAssemblyReadWriteEndpoint FixtureAssembly => FixtureAssemblyReadWriteEndpoint;
    public IToolAssemblyReadWriteEndpoint ToolAssembly => ToolAssemblyReadWriteEndpoint;
    public IMachineAssemblyReadWriteEndpoint MachineAssembly => MachineAssemblyReadWriteEndpoint;
    public IManualBucketEndpoint ManualBucket => ManualBucketReadWriteEndpoint;
    public IMagazineAssignmentReadWriteEndpoint MagazineAssignment => MagazineAssignmentReadWriteEndpoint;
    public IMagazineAssemblyReadWriteEndpoint MagazineAssembly => MagazineAssemblyReadWriteEndpoint;
    public ICalibrationReadWriteEndpoint Calibration => CalibrationReadWriteEndpoint;
    public IConfigurationValueReadWriteEndpoint ConfigurationValue => ConfigurationValueReadWriteEndpoint;
    /// <summary>
    /// Thumbnail access is offered only through this read-write surface; no read-only counterpart
    /// is declared above.
    /// </summary>
    public IThumbnailReadWriteEndpoint Thumbnail => ThumbnailReadWriteEndpoint;
    public IToolAssemblyInformationEndpoint ToolAssemblyInformation => ProbeBuildupInformationEndpoint;
    public IAlignmentReadWriteEndpoint Alignment => AlignmentEndpoint;
}
