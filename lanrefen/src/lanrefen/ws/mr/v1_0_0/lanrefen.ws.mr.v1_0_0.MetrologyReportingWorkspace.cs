/*
 * Holds a workspace that maps string keys to manifest references and to part-sample sets, on top
 * of the base workspace state. Clone calls the copy constructor, which lets the base copy its own
 * state and then rebuilds both maps. Because the maps are new, the copy can gain or lose keys
 * without touching the source. The values inside the maps are assigned as they are, not passed
 * through Clone.
 */
namespace lanrefen.ws.mr.v1_0_0 {
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public class SdcMetrologyReportingWorkspace: lanrefen.ws.v1_0_0.SdcWorkspace {

		[JsonProperty("manifests")] public readonly Dictionary<String, lanrefen.prd.v1_0_0.SdcManifestRef> Manifests = new Dictionary<String, lanrefen.prd.v1_0_0.SdcManifestRef>();
		[JsonProperty("partSamples")] public readonly Dictionary<String, SdcPartSamples> PartSamples = new Dictionary<String, SdcPartSamples>();

		public SdcMetrologyReportingWorkspace(): base() {
		}

		public SdcMetrologyReportingWorkspace(SdcMetrologyReportingWorkspace source): base(source) {
			// ToDictionary builds a new map that uses the default string comparer, the same one
			// the field initializer uses. Both source and its maps must be non-null, since they
			// are read directly here.
			this.Manifests = source.Manifests.ToDictionary(entry => entry.Key, entry => entry.Value);
			this.PartSamples = source.PartSamples.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		public override object Clone() {
			return new SdcMetrologyReportingWorkspace(this);
		}
	
		#region SdcJsonType
		protected override String SdcJsonType => "lanrefen.ws.mr:MetrologyReportingWorkspace-1.0.0";
		#endregion
	}
	
	public class SdcMetrologyReportingWorkspaceRef: lanrefen.ws.v1_0_0.SdcWorkspaceRef {
		public SdcMetrologyReportingWorkspaceRef(): base("METROLOGYREPORTINGWORKSPACE", Guid.NewGuid()) {}
		public SdcMetrologyReportingWorkspaceRef(SdcMetrologyReportingWorkspaceRef source): base(source) {}
		public SdcMetrologyReportingWorkspaceRef(String source): base(source) {}
		public SdcMetrologyReportingWorkspaceRef(lanrefen.ws.v1_0_0.SdcWorkspaceRef source): base(source) {}
		public SdcMetrologyReportingWorkspaceRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source): base(source) {}
		public SdcMetrologyReportingWorkspaceRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source): base(source) {}
		public SdcMetrologyReportingWorkspaceRef(lanrefen.generated.SdcRef source): base(source) {}
		/// <summary>
		/// Both tag-based constructors pair METROLOGYREPORTINGWORKSPACE with a Guid, and Empty
		/// passes Guid.Empty.
		/// </summary>
		public SdcMetrologyReportingWorkspaceRef(Guid source): base("METROLOGYREPORTINGWORKSPACE", source) {}
		public static SdcMetrologyReportingWorkspaceRef Empty = new SdcMetrologyReportingWorkspaceRef(Guid.Empty);
	}
}
