/*
 * Builds the whole set of web endpoints around one HttpHelper, so every endpoint shares the same
 * HttpClient, base address, base path and serializer settings. Subclasses get each endpoint as a
 * protected read-only field typed by its interface, filled once in the constructor.
 */
using BRIVAVO.Communication;
using Lantezo.MachineConfig.Communication.BaseInterfaces;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Communication.Web;

class MachineConfigApiImplementationBase
{
    protected readonly IQualificationGaugeAssemblyReadWriteEndpoint QualificationGaugeAssemblyReadWriteEndpoint;

    protected readonly IFixtureAssemblyReadWriteEndpoint FixtureAssemblyReadWriteEndpoint;

    protected readonly IToolAssemblyReadWriteEndpoint ToolAssemblyReadWriteEndpoint;

    protected readonly IMachineAssemblyReadWriteEndpoint MachineAssemblyReadWriteEndpoint;

    protected readonly IMagazineAssignmentReadWriteEndpoint MagazineAssignmentReadWriteEndpoint;

    protected readonly IHealthCheckEndpoint HealthCheckReadWriteEndpoint;

    protected readonly IManualBucketEndpoint ManualBucketReadWriteEndpoint;

    protected readonly IMagazineAssemblyReadWriteEndpoint MagazineAssemblyReadWriteEndpoint;

    protected readonly ICalibrationReadWriteEndpoint CalibrationReadWriteEndpoint;

    protected readonly IConfigurationValueReadWriteEndpoint ConfigurationValueReadWriteEndpoint;

    protected readonly IThumbnailReadWriteEndpoint ThumbnailReadWriteEndpoint;

    /// <summary>
    /// ProbeBuildupInformationEndpoint holds the ToolAssemblyInformationEndpoint, built from the
    /// same helper as the others.
    /// </summary>
    protected readonly IToolAssemblyInformationEndpoint ProbeBuildupInformationEndpoint;

    protected readonly IAlignmentReadWriteEndpoint AlignmentEndpoint;

    /// <summary>
    /// The constructor is protected, so the class is only instantiated through subclasses. The
    /// handler may be null, in which case a default HttpClient is made.
    /// </summary>
    protected MachineConfigApiImplementationBase(Uri uri,
        HttpMessageHandler? handler,
        string basePath)
    {
        // The helper is created first because every endpoint constructor below takes it, and all
        // endpoints then send through this single instance.
        var helper = Initialize(uri, handler, basePath);

        HealthCheckReadWriteEndpoint = new HealthCheckEndpoint(helper);

        QualificationGaugeAssemblyReadWriteEndpoint =
            new QualificationGaugeAssemblyEndpoint(helper);

        ToolAssemblyReadWriteEndpoint = new ToolAssemblyEndpoint(helper);

        FixtureAssemblyReadWriteEndpoint =
            new FixtureAssemblyEndpoint(helper);

        MachineAssemblyReadWriteEndpoint = new MachineAssemblyEndpoint(helper);

        ManualBucketReadWriteEndpoint = new ManualBucketEndpoint(helper);

        MagazineAssignmentReadWriteEndpoint = new MagazineAssignmentEndpoint(helper);

        MagazineAssemblyReadWriteEndpoint = new MagazineAssemblyEndpoint(helper);

        CalibrationReadWriteEndpoint = new CalibrationEndpoint(helper);

        ConfigurationValueReadWriteEndpoint = new ConfigurationValueEndpoint(helper);

        ProbeBuildupInformationEndpoint =
            new ToolAssemblyInformationEndpoint(helper);

        ThumbnailReadWriteEndpoint = new ThumbnailEndpoint(helper);

        AlignmentEndpoint = new AlignmentEndpoint(helper);
    }

    /// <summary>
    /// Wraps the optional handler in a new HttpClient, or uses a plain HttpClient when the handler
    /// is null. It then pairs the client with basePath in an ApiConfig and hands that config,
    /// together with JsonConvert.JsonSerializerSettings, to a new HttpHelper.
    /// </summary>
    static HttpHelper Initialize(Uri uri,
        HttpMessageHandler? handler,
        string basePath)
    {
        var configuration = new ApiConfig
        {
            HttpClient = handler != null ? new HttpClient(handler) : new HttpClient(),
            BasePath = basePath
        };

        // The base address is set on the client after construction, so it applies both when a
        // handler is given and when it is not.
        configuration.HttpClient.BaseAddress = uri;

        return new HttpHelper(configuration, JsonConvert.JsonSerializerSettings);
    }
}
