using BRIVAVO.Models.Events.Internal;

namespace Lantezo.MachineConfig.Models.Events;

/// <summary>   Values that represent event versions as they are written persisted in the BRIVAVO database.
///             Each version will eventually map to a single <see cref="BRIVAVO.Models.Events.EventTypeBase"/> derived class.</summary>
public static class EventTypeVersion
{
    /// <summary>   Description of the StlUpdate event (v1).</summary>
    /// <remarks>   Maps to the <see cref="EventType.StlUpdate"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.StlUpdate, typeof(EventType.StlUpdate))]
    public const string             StlUpdate_1                                 = "1";
    /// <summary>   Description of the MachineUpdate event (v1).</summary>
    /// <remarks>   Maps to the <see cref="EventType.MachineUpdate"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.MachineUpdate, typeof(EventType.MachineUpdate))]
    public const string             MachineUpdate_1                             = "1";
    /// <summary>   Description of the MachineDelete event (v1).</summary>
    /// <remarks>   Maps to the <see cref="EventType.MachineDelete"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.MachineDelete, typeof(EventType.MachineDelete))]
    public const string             MachineDelete_1                             = "1";
    /// <summary>   Description of the ProbeUpdate event (v1).</summary>
    /// <remarks>   Maps to the <see cref="EventType.ProbeUpdate"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.ProbeUpdate, typeof(EventType.ProbeUpdate))]
    public const string             ProbeUpdate_1                               = "1";
    /// <summary>   Description of the ProbeDelete event (v1).</summary>
    /// <remarks>   Maps to the <see cref="EventType.ProbeDelete"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.ProbeDelete, typeof(EventType.ProbeDelete))]
    public const string             ProbeDelete_1                               = "1";
    /// <summary>   Description of the ToolChangerUpdate event (v1).</summary>
    /// <remarks>   Maps to the <see cref="EventType.ToolChangerUpdate"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.ToolChangerUpdate, typeof(EventType.ToolChangerUpdate))]
    public const string             ToolChangerUpdate_1                         = "1";
    /// <summary>   Description of the ToolChangerDelete event (v1).</summary>
    /// <remarks>   Maps to the <see cref="EventType.ToolChangerDelete"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.ToolChangerDelete, typeof(EventType.ToolChangerDelete))]
    public const string             ToolChangerDelete_1                         = "1";
    /// <summary>   Description of the CalibrationArtifactUpdate event (v1).</summary>
    /// <remarks>   Maps to the <see cref="EventType.CalibrationArtifactUpdate"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.CalibrationArtifactUpdate, typeof(EventType.CalibrationArtifactUpdate))]
    public const string             CalibrationArtifactUpdate_1                 = "1";
    /// <summary>   Description of the CalibrationArtifactDelete event (v1).</summary>
    /// <remarks>   Maps to the <see cref="EventType.CalibrationArtifactDelete"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.CalibrationArtifactDelete, typeof(EventType.CalibrationArtifactDelete))]
    public const string             CalibrationArtifactDelete_1                 = "1";
    /// <summary>   Description of the FixtureBuildupUpdate event (v1).</summary>
    /// <remarks>   Maps to the <see cref="EventType.FixtureBuildupUpdate"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.FixtureAssemblyUpdate, typeof(EventType.FixtureBuildupUpdate))]
    public const string             FixtureBuildupUpdate_1                      = "1";
    /// <summary>   Description of the FixtureBuildupDelete event (v1).</summary>
    /// <remarks>   Maps to the <see cref="EventType.FixtureBuildupDelete"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.FixtureAssemblyDelete, typeof(EventType.FixtureBuildupDelete))]
    public const string             FixtureBuildupDelete_1                      = "1";
    /// <summary>   Description of the ToolChangerAssignmentUpdate event (v1)</summary>
    /// <remarks>   Maps to the <see cref="EventType.ToolChangerAssignmentUpdate"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.ToolChangerAssignmentUpdate, typeof(EventType.ToolChangerAssignmentUpdate))]
    public const string             ToolChangerAssignmentUpdate_1                      = "1";
    /// <summary>   Description of the ToolChangerAssignmentDelete event (v1)</summary>
    /// <remarks>   Maps to the <see cref="EventType.ToolChangerAssignmentDelete"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.ToolChangerAssignmentDelete, typeof(EventType.ToolChangerAssignmentDelete))]
    public const string             ToolChangerAssignmentDelete_1                      = "1";
    /// <summary>   Description of the ManualBucketCreate event (v1)</summary>
    /// <remarks>   Maps to the <see cref="EventType.ManualBucketCreate"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.ManualBucketCreate, typeof(EventType.ManualBucketCreate))]
    public const string             ManualBucketCreate_1                      = "1";
    /// <summary>   Description of the ManualBucketDelete event (v1)</summary>
    /// <remarks>   Maps to the <see cref="EventType.ManualBucketDelete"/> class.</remarks>
    [TypeMap(EventTypeDescriptor.ManualBucketDelete, typeof(EventType.ManualBucketDelete))]
    public const string             ManualBucketDelete_1                      = "1";
}
