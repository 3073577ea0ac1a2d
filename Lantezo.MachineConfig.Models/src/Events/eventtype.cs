using BRIVAVO.Models.Events;
using BRIVAVO.Models.Events.Internal;
using System;
using lanrefen.prd.v1_0_0;
using Lantezo.Schema.V1009;

namespace Lantezo.MachineConfig.Models.Events;

/// <summary>       Values that represent event type.</summary>
public static class EventType
{
    /// <summary>   Event describing a STL definition being created/updated.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class StlUpdate : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.StlUpdate;
        /// <summary>   Gets or sets the information describing the probe.</summary>
        public ToolAssemblyRef          ProbeRef                                  { get; set; }
    }

    /// <summary>   Event describing a Probe definition (ToolAssembly) being deleted from the Machine Configuration.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class ProbeDelete : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.ProbeDelete;
        /// <summary>   Gets or sets the information describing the probe.</summary>
        public ToolAssemblyRef          ProbeRef                                  { get; set; }
    }

    /// <summary>   Event describing a Probe definition (ToolAssembly) being created/updated.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class ProbeUpdate : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.ProbeUpdate;
        /// <summary>   Gets or sets the information describing the probe.</summary>
        public ToolAssemblyRef          ProbeRef                                  { get; set; }
    }

    /// <summary>   Event describing a Machine definition (MachineAssembly) being created/updated.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class MachineUpdate : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.MachineUpdate;
        /// <summary>   Gets or sets information describing the machine.</summary>
        public MachineAssemblyRef       MachineAssemblyRef                        { get; set; }
    }

    ///<summary>   Event describing a Machine assembly being deleted from the Machine Configuration.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class MachineDelete : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.MachineDelete;
        /// <summary>   Gets or sets information describing the machine.</summary>
        public MachineAssemblyRef       MachineAssemblyRef                        { get; set; }
    }

    /// <summary>   Event describing a calibration artifact (Calib standard) definition
    ///             (QualificationGaugeAssembly) being created or updated.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class CalibrationArtifactUpdate : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.CalibrationArtifactUpdate;
        /// <summary>   Gets or sets the information for a calibration artifact definition.</summary>
        public QualificationGaugeAssemblyRef    QualificationGaugeRef                     { get; set; }
    }

    /// <summary>   Event describing a calibration artifact (Calib standard) definition
    ///             (QualificationGaugeAssembly) being deleted.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class CalibrationArtifactDelete : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.CalibrationArtifactDelete;
        /// <summary>   Gets or sets the information for a calibration artifact definition.</summary>
        public QualificationGaugeAssemblyRef    QualificationGaugeRef                     { get; set; }
    }

    /// <summary>   Event describing a fixture (BuildupAssembly) definition being created/updated.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class FixtureBuildupUpdate : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.FixtureAssemblyUpdate;
        /// <summary>   Gets or sets the information for a fixture definition.</summary>
        public FixtureAssemblyRef       FixtureAssemblyRef                        { get; set; }
    }

    /// <summary>   Event describing a fixture (BuildupAssembly) definition being deleted.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class FixtureBuildupDelete : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.FixtureAssemblyDelete;
        /// <summary>   Gets or sets the information for a fixture definition.</summary>
        public FixtureAssemblyRef       FixtureAssemblyRef                        { get; set; }
    }

    /// <summary>   Event describing a Tool changer (Magazine) definition being created/updated.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class ToolChangerUpdate : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.ToolChangerUpdate;
        /// <summary>   Gets or sets the information for a magazine definition.</summary>
        public MagazineAssemblyRef      MagazineRef                               { get; set; }
    }

    /// <summary>   Event describing a Tool changer (Magazine) definition being deleted.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class ToolChangerDelete : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.ToolChangerDelete;
        /// <summary>   Gets or sets the information for a magazine definition.</summary>
        public MagazineAssemblyRef      MagazineRef                               { get; set; }
    }

    /// <summary>   Event describing a ToolChanger (Magazine) assignment update being made.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class ToolChangerAssignmentUpdate : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.ToolChangerAssignmentUpdate;
        /// <summary> The magazine reference </summary>
        public MagazineAssemblyRef MagazineRef { get; set; }
        /// <summary>
        /// The probe whose magazine assignment is being updated. As with the other references on
        /// this event, nothing here checks that it is set.
        /// </summary>
        public ToolAssemblyRef ProbeRef { get; set; }
        /// <summary>
        /// Names the component instance taking part in the assignment. Together with the magazine,
        /// probe and machine references it identifies a single assignment.
        /// </summary>
        public SdcComponentInstanceRef ComponentRef { get; set; }
        /// <summary>
        /// Names the machine assembly that owns the magazine. Delete events carry the same four
        /// references, so consumers can match an update to a delete.
        /// </summary>
        public MachineAssemblyRef MachineAssemblyRef { get; set; }
    }

    /// <summary>   Event describing a ToolChanger (Magazine) assignment delete being made.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class ToolChangerAssignmentDelete : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.ToolChangerAssignmentDelete;
        /// <summary> The magazine reference </summary>
        public MagazineAssemblyRef MagazineRef { get; set; }
        /// <summary>
        /// Holds the same set of references as ToolChangerAssignmentUpdate. A consumer matching a
        /// delete to an earlier update must compare all four references, since no single id
        /// identifies the assignment.
        /// </summary>
        public ToolAssemblyRef ProbeRef { get; set; }
        /// <summary>
        /// Names the component instance whose assignment is being removed. Its type comes from the
        /// same schema namespace as the one on the update event.
        /// </summary>
        public SdcComponentInstanceRef ComponentRef { get; set; }
        /// <summary>
        /// Names the machine assembly the removed assignment belongs to.
        /// </summary>
        public MachineAssemblyRef MachineAssemblyRef { get; set; }
    }

    /// <summary>   Event describing a ManualBucket create being made.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class ManualBucketCreate : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.ManualBucketCreate;
        /// <summary>
        /// Names the machine assembly that owns the new manual bucket.
        /// </summary>
        public MachineAssemblyRef      MachineAssemblyRef                        { get; set; }
        /// <summary>
        /// Identifies the single bucket being created. A Guid cannot be null, so if it is never set
        /// it keeps Guid.Empty; the delete event takes an array so that several buckets can go in
        /// one event.
        /// </summary>
        public Guid ManualBucketId { get; set; }
    }

    /// <summary>   Event describing a ManualBucket delete being made.</summary>
    /// <remarks>   There is only one version of this event (version 1), set 
    ///             <see cref="EventTypeBase.LatestVersion"/> accordingly.</remarks>
    public class ManualBucketDelete : EventTypeBase
    {
        /// <summary>   Latest version of this event, this event does not have versioning.</summary>
        public const string             LatestVersion                             = "1";
        /// <summary>   Event type descriptor string.</summary>
        public const string             Descriptor                                = EventTypeDescriptor.ManualBucketDelete;
        /// <summary>
        /// Names the machine assembly whose manual buckets are being deleted.
        /// </summary>
        public MachineAssemblyRef      MachineAssemblyRef                        { get; set; }
        /// <summary>
        /// Holds the ids of the buckets to remove, one or more per event, unlike the single id on
        /// ManualBucketCreate. The array may be null or empty, and nothing here rejects duplicate
        /// ids.
        /// </summary>
        public Guid[] ManualBucketIds { get; set; }
    }

}
