/*
 * Holds a workspace with a single plastics input deck as its load case and a string-keyed map of
 * manifest references. Clone runs the copy constructor, which deep-copies the deck through its own
 * Clone, including any embedded Digimat project. It also rebuilds the manifest map, assigning the
 * reference values as they are.
 */
namespace lanrefen.ws.rp.v1_0_0 {
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public class SdcReinforcedPlasticsWorkspace: lanrefen.ws.v1_0_0.SdcWorkspace {

		/// <summary>
		/// The load case starts as a fresh deck with every change flag false and no Digimat
		/// project.
		/// </summary>
		[JsonProperty("loadCase")] public SdcPlasticsInputDeck LoadCase = new SdcPlasticsInputDeck();
		[JsonProperty("manifests")] public readonly Dictionary<String, lanrefen.prd.v1_0_0.SdcManifestRef> Manifests = new Dictionary<String, lanrefen.prd.v1_0_0.SdcManifestRef>();

		public SdcReinforcedPlasticsWorkspace(): base() {
		}

		public SdcReinforcedPlasticsWorkspace(SdcReinforcedPlasticsWorkspace source): base(source) {
			// Unlike DigimatProject inside the deck, this field is cloned without a null check, so
			// source.LoadCase must be non-null or the copy throws a NullReferenceException.
			this.LoadCase = (SdcPlasticsInputDeck)source.LoadCase.Clone();
			this.Manifests = source.Manifests.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		public override object Clone() {
			return new SdcReinforcedPlasticsWorkspace(this);
		}
	
		#region SdcJsonType
		protected override String SdcJsonType => "lanrefen.ws.rp:ReinforcedPlasticsWorkspace-1.0.0";
		#endregion
	}
	
	public class SdcReinforcedPlasticsWorkspaceRef: lanrefen.ws.v1_0_0.SdcWorkspaceRef {
		/// <summary>
		/// New references get a random Guid under the REINFORCEDPLASTICSWORKSPACE tag.
		/// </summary>
		public SdcReinforcedPlasticsWorkspaceRef(): base("REINFORCEDPLASTICSWORKSPACE", Guid.NewGuid()) {}
		public SdcReinforcedPlasticsWorkspaceRef(SdcReinforcedPlasticsWorkspaceRef source): base(source) {}
		public SdcReinforcedPlasticsWorkspaceRef(String source): base(source) {}
		public SdcReinforcedPlasticsWorkspaceRef(lanrefen.ws.v1_0_0.SdcWorkspaceRef source): base(source) {}
		public SdcReinforcedPlasticsWorkspaceRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source): base(source) {}
		public SdcReinforcedPlasticsWorkspaceRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source): base(source) {}
		public SdcReinforcedPlasticsWorkspaceRef(lanrefen.generated.SdcRef source): base(source) {}
		public SdcReinforcedPlasticsWorkspaceRef(Guid source): base("REINFORCEDPLASTICSWORKSPACE", source) {}
		public static SdcReinforcedPlasticsWorkspaceRef Empty = new SdcReinforcedPlasticsWorkspaceRef(Guid.Empty);
	}
}
