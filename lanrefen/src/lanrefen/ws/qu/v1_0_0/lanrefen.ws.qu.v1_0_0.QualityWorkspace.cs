/*
 * Holds a workspace with two string-keyed collections, alerts and nonconformance records, on top
 * of the base workspace. The copy constructor behind Clone builds new dictionaries from the source
 * ones, so keys can be added or removed on the copy alone. The SdcAlert and SdcNCR objects
 * themselves stay shared, even though both types have their own Clone.
 */
namespace lanrefen.ws.qu.v1_0_0 {
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public class SdcQualityWorkspace: lanrefen.ws.v1_0_0.SdcWorkspace {

		[JsonProperty("alerts")] public readonly Dictionary<String, SdcAlert> Alerts = new Dictionary<String, SdcAlert>();
		[JsonProperty("ncrs")] public readonly Dictionary<String, SdcNCR> Ncrs = new Dictionary<String, SdcNCR>();

		public SdcQualityWorkspace(): base() {
		}

		public SdcQualityWorkspace(SdcQualityWorkspace source): base(source) {
			// Editing a value reached through the copy's Alerts, such as its Text, changes the
			// same object seen in the source's map.
			this.Alerts = source.Alerts.ToDictionary(entry => entry.Key, entry => entry.Value);
			this.Ncrs = source.Ncrs.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		public override object Clone() {
			return new SdcQualityWorkspace(this);
		}
	
		#region SdcJsonType
		protected override String SdcJsonType => "lanrefen.ws.qu:QualityWorkspace-1.0.0";
		#endregion
	}
	
	public class SdcQualityWorkspaceRef: lanrefen.ws.v1_0_0.SdcWorkspaceRef {
		/// <summary>
		/// A fresh reference gets a new random Guid under the QUALITYWORKSPACE tag.
		/// </summary>
		public SdcQualityWorkspaceRef(): base("QUALITYWORKSPACE", Guid.NewGuid()) {}
		public SdcQualityWorkspaceRef(SdcQualityWorkspaceRef source): base(source) {}
		public SdcQualityWorkspaceRef(String source): base(source) {}
		public SdcQualityWorkspaceRef(lanrefen.ws.v1_0_0.SdcWorkspaceRef source): base(source) {}
		public SdcQualityWorkspaceRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source): base(source) {}
		public SdcQualityWorkspaceRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source): base(source) {}
		public SdcQualityWorkspaceRef(lanrefen.generated.SdcRef source): base(source) {}
		public SdcQualityWorkspaceRef(Guid source): base("QUALITYWORKSPACE", source) {}
		public static SdcQualityWorkspaceRef Empty = new SdcQualityWorkspaceRef(Guid.Empty);
	}
}
