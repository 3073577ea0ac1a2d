/*
 * Exposes the cloud configuration service through read-only endpoint interfaces. The read-write
 * endpoint objects held by MachineConfigApiImplementationBase are handed out under narrower types,
 * so callers of IMachineConfigApi see no write methods. The constructor only forwards the base
 * address, message handler and relative path to the base class, which builds the endpoints.
 */
using Lantezo.MachineConfig.Communication.BaseInterfaces;

namespace Lantezo.MachineConfig.Communication.Web.ClientToCloud;

internal sealed class MachineConfigApiImplementation : MachineConfigApiImplementationBase, IMachineConfigApi
{
    /// <summary>
    /// Fallback base address, used only when the caller passes a null uri.
    /// </summary>
    private const string defaultURI = "https://dev.config-service.example/ci/";
    public MachineConfigApiImplementation(Uri uri, HttpMessageHandler? handler, string basePath)
        : base(uri ?? new Uri(defaultURI), handler, "configuration/api/")
    {

    }
    public BRIVAVO.Communication.IHealthCheckEndpoint HealthCheck => HealthCheckReadWriteEndpoint;
    public IQualificationGaugeAssemblyReadOnlyEndpoint QualificationGaugeAssembly => QualificationGaugeAssemblyReadWriteEndpoint;
    public IFixtureAssemblyReadOnlyEndpoint FixtureAssembly => FixtureAssemblyReadWriteEndpoint;
    public IToolAssemblyReadOnlyEndpoint ToolAssembly => ToolAssemblyReadWriteEndpoint;
    public IMachineAssemblyReadOnlyEndpoint MachineAssembly => MachineAssemblyReadWriteEndpoint;
    public IManualBucketEndpoint ManualBucket => ManualBucketReadWriteEndpoint;
    public IMagazineAssemblyReadOnlyEndpoint MagazineAssembly => MagazineAssemblyReadWriteEndpoint;
    /// <summary>
    /// The tool changer assignment is served by the magazine assignment endpoint object.
    /// </summary>
    public IMagazineAssignmentReadOnlyEndpoint ToolChangerAssignment => MagazineAssignmentReadWriteEndpoint;
    public ICalibrationReadOnlyEndpoint Calibration => CalibrationReadWriteEndpoint;
    public IConfigurationValueReadOnlyEndpoint ConfigurationValue => ConfigurationValueReadWriteEndpoint;
    /// <summary>
    /// Backed by the probe buildup information endpoint object held by the base class.
    /// </summary>
    public IToolAssemblyInformationEndpoint ToolAssemblyInformation => ProbeBuildupInformationEndpoint;
    public IAlignmentReadOnlyEndpoint Alignment => AlignmentEndpoint;
}
