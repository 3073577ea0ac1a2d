using BRIVAVO.Models.Events;
using BRIVAVO.Models.Events.Internal;
using lanrefen.prd.v1_0_0;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Models.Events;

/// <summary>       
/// Values that represent descriptors for events. This is the validated, unique name that identifies
/// a particular event type. It contains the event domain (for machine configuration it will be "Lantezo")
/// the component relevant to the event (Stl, Machine, Tool, ProbetStyleSet, etc.) and the unique event name.
/// For more details on the descriptor naming conventions see the BRIVAVO event architecture.
/// </summary>
public static class EventTypeDescriptor
{
    /// <summary>   Event describing a STL definition being created/updated.</summary>
    public const string             StlUpdate                                   = "Lantezo.Stl.Update";
    /// <summary>   Event describing a Probe definition (ToolAssembly) being created/updated.</summary>
    public const string             ProbeUpdate                                 = "Lantezo.Probe.Update";
    /// <summary>   Event describing a Probe definition (ToolAssembly) being deleted from the Machine Configuration.</summary>
    public const string             ProbeDelete                                 = "Lantezo.Probe.Delete";
    /// <summary>   Event describing a Machine definition (MachineAssembly) being created/updated.</summary>
    public const string             MachineUpdate                               = "Lantezo.Machine.Update";
    /// <summary>   Event describing a Machine assembly being deleted from the Machine Configuration.</summary>
    public const string             MachineDelete                               = "Lantezo.Machine.Delete";
    /// <summary>   Event describing a calibration artifact (Calib standard) definition
    ///             being deleted.</summary>
    public const string             CalibrationArtifactDelete                   = "Lantezo.CalibrationArtifact.Delete";
    /// <summary>   Event describing a calibration artifact (Calib standard) definition
    ///             being created or updated.</summary>
    public const string             CalibrationArtifactUpdate                   = "Lantezo.CalibrationArtifact.Update";
    /// <summary>   Event describing a Tool changer (Magazine) definition being deleted.</summary>
    public const string             ToolChangerDelete                           = "Lantezo.ToolChanger.Delete";
    /// <summary>   Event describing a Tool changer (Magazine) definition being created/updated.</summary>
    public const string             ToolChangerUpdate                           = "Lantezo.ToolChanger.Update";
    /// <summary>   Event describing a fixture (BuildupAssembly) definition being deleted.</summary>
    public const string             FixtureAssemblyDelete                       = "Lantezo.FixtureAssembly.Delete";
    /// <summary>   Event describing a fixture (BuildupAssembly) definition being created/updated.</summary>
    public const string             FixtureAssemblyUpdate                       = "Lantezo.FixtureAssembly.Update";
    /// <summary>   Event describing a ToolChanger (Magazine) assignment update being made</summary>
    public const string             ToolChangerAssignmentUpdate                 = "Lantezo.ToolChanger.AssignmentUpdate";
    /// <summary>   Event describing a ToolChanger (Magazine) assignment delete being made</summary>
    public const string             ToolChangerAssignmentDelete                 = "Lantezo.ToolChanger.AssignmentDelete";
    /// <summary>   Event describing a manual bucket delete being made</summary>
    public const string             ManualBucketDelete                          = "Lantezo.ManualBucket.Delete";
    /// <summary>   Event describing a manual bucket create being made</summary>
    public const string             ManualBucketCreate                          = "Lantezo.ManualBucket.Create";
}
