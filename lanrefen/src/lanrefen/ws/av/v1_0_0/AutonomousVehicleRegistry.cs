/*
 * Defines two JSON-serialisable workspace models and a reference class for each. The registry
 * extends SdcWorkspace with a string-keyed map of registry entries. The autonomous-vehicle
 * workspace extends SdcMetaData with maps of test cases, links and attachments, plus a
 * configuration and a remote file. Each model copies itself through Clone, which calls its copy
 * constructor, which first lets the base copy its own state. The reference classes are built from
 * an uppercase kind tag and a Guid, a string, or a broader reference.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json;
using lanrefen.generated;
using lanrefen.prd.v1_0_0;
using lanrefen.fs.v1_0_0;
using lanrefen.ws.v1_0_0;

namespace lanrefen.ws.av.v1_0_0
{
    [JsonObject]
    public class SdcAutonomousVehicleRegistry : SdcWorkspace
    {
        /// <summary>
        /// Keys are plain strings with no format enforced here. The field is readonly, so the map
        /// object cannot be swapped after construction; only its contents can change.
        /// </summary>
        [JsonProperty("sharedContainers")]
        readonly public Dictionary<string, SdcRegistryEntry> SharedContainers = new Dictionary<string, SdcRegistryEntry>();

        public SdcAutonomousVehicleRegistry() { }

        public SdcAutonomousVehicleRegistry(SdcAutonomousVehicleRegistry source) : base(source) {
            // Builds a new dictionary with the default string comparer, so adding or removing keys
            // on the copy leaves the source alone. Each entry value is carried over as it is,
            // without a Clone call.
            SharedContainers = source.SharedContainers.ToDictionary(entry => entry.Key, entry => entry.Value);
        }

        /// <summary>
        /// Returns object, so callers cast back to the registry type.
        /// </summary>
        public override object Clone() { return new SdcAutonomousVehicleRegistry(this); }

        /// <summary>
        /// Type tag reported to the base class: the namespace prefix, the class name and the 1.0.0
        /// version that matches the v1_0_0 namespace.
        /// </summary>
        protected override string SdcJsonType { get { return "lanrefen.ws.av:AutonomousVehicleRegistry-1.0.0"; } }
    }

    public class SdcAutonomousVehicleRegistryRef : SdcWorkspaceRef
    {
        public SdcAutonomousVehicleRegistryRef(SdcAutonomousVehicleRegistryRef source) : base(source) { }
        public SdcAutonomousVehicleRegistryRef(string source) : base(source) { }
        /// <summary>
        /// Mints a new Guid on each call, so two default references get different ids; the Guid
        /// overload keeps the same kind tag with a caller-supplied id.
        /// </summary>
        public SdcAutonomousVehicleRegistryRef() : base("AUTONOMOUSVEHICLEREGISTRY", Guid.NewGuid()) { }
        public SdcAutonomousVehicleRegistryRef(SdcWorkspaceRef source) : base(source) { }
        public SdcAutonomousVehicleRegistryRef(SdcBusinessEntityRef source) : base(source) { }
        public SdcAutonomousVehicleRegistryRef(SdcBusinessEntityAbstractRef source) : base(source) { }
        public SdcAutonomousVehicleRegistryRef(SdcRef source) : base(source) { }
        public SdcAutonomousVehicleRegistryRef(Guid source) : base("AUTONOMOUSVEHICLEREGISTRY", source) { }
        /// <summary>
        /// One shared instance built from Guid.Empty rather than from a new Guid.
        /// </summary>
        public static SdcAutonomousVehicleRegistryRef Empty = new SdcAutonomousVehicleRegistryRef(Guid.Empty);
    }

    [JsonObject]
    public class SdcAutonomousVehicleWorkspace : SdcMetaData
    {
        [JsonProperty("testCases")]
        readonly public Dictionary<string, SdcTestCase> TestCases = new Dictionary<string, SdcTestCase>();

        [JsonProperty("links")]
        readonly public Dictionary<string, SdcFileURL> Links = new Dictionary<string, SdcFileURL>();

        [JsonProperty("attachments")]
        readonly public Dictionary<string, SdcFileRemoteRef> Attachments = new Dictionary<string, SdcFileRemoteRef>();

        /// <summary>
        /// Unlike the three maps, this field and Qos are not readonly and may be replaced after
        /// construction.
        /// </summary>
        [JsonProperty("projectConfiguration")]
        public SdcConfiguration ProjectConfiguration = new SdcConfiguration();

        [JsonProperty("qos")]
        public SdcFileRemoteRef Qos = new SdcFileRemoteRef();

        public SdcAutonomousVehicleWorkspace() { }

        public SdcAutonomousVehicleWorkspace(SdcAutonomousVehicleWorkspace source) : base(source) {
            TestCases = source.TestCases.ToDictionary(entry => entry.Key, entry => entry.Value);
            Links = source.Links.ToDictionary(entry => entry.Key, entry => entry.Value);
            Attachments = source.Attachments.ToDictionary(entry => entry.Key, entry => entry.Value);
            // The configuration is the only member deep-copied here through Clone, so edits to the
            // copy's configuration stay off the source. The three maps above are rebuilt but keep
            // the same values.
            ProjectConfiguration = (SdcConfiguration) source.ProjectConfiguration.Clone();
            // Qos is assigned directly rather than cloned.
            Qos = source.Qos;
        }

        public override object Clone() { return new SdcAutonomousVehicleWorkspace(this); }

        protected override string SdcJsonType { get { return "lanrefen.ws.av:AutonomousVehicleWorkspace-1.0.0"; } }
    }

    public class SdcAutonomousVehicleWorkspaceRef : SdcMetaDataRef
    {
        public SdcAutonomousVehicleWorkspaceRef(SdcAutonomousVehicleWorkspaceRef source) : base(source) { }
        public SdcAutonomousVehicleWorkspaceRef(string source) : base(source) { }
        public SdcAutonomousVehicleWorkspaceRef() : base("AUTONOMOUSVEHICLEWORKSPACE", Guid.NewGuid()) { }
        /// <summary>
        /// Besides the constructors the registry reference also has, this one accepts an
        /// SdcMetaDataRef, its direct base.
        /// </summary>
        public SdcAutonomousVehicleWorkspaceRef(SdcMetaDataRef source) : base(source) { }
        public SdcAutonomousVehicleWorkspaceRef(SdcWorkspaceRef source) : base(source) { }
        public SdcAutonomousVehicleWorkspaceRef(SdcBusinessEntityRef source) : base(source) { }
        public SdcAutonomousVehicleWorkspaceRef(SdcBusinessEntityAbstractRef source) : base(source) { }
        public SdcAutonomousVehicleWorkspaceRef(SdcRef source) : base(source) { }
        public SdcAutonomousVehicleWorkspaceRef(Guid source) : base("AUTONOMOUSVEHICLEWORKSPACE", source) { }
        public static SdcAutonomousVehicleWorkspaceRef Empty = new SdcAutonomousVehicleWorkspaceRef(Guid.Empty);
    }
}
