/*
 * Models a plastics input deck that may embed a Digimat project model and carries thirteen
 * nullable flags marking which parts of the deck changed. Cloning is deep for the embedded
 * project: the copy constructor calls its Clone, so the copy owns a separate model object. The
 * flags are plain values copied one by one. Inherited model data comes through the SdcModel copy
 * constructor first.
 */
namespace lanrefen.ws.rp.v1_0_0 {
	using Newtonsoft.Json;
	using System;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public class SdcPlasticsInputDeck: SdcInputDeck {
		/// <summary>
		/// The field is typed as SdcModel, so any model subclass fits here; null means no project
		/// is attached and is the default.
		/// </summary>
		[JsonProperty("digimatProject")] public SdcModel DigimatProject = null;

		// booleans indicating changes to child models
		[JsonProperty("geometryModified")] public Boolean? GeometryModified = false;
		/// <summary>
		/// Each flag is a Boolean?, so besides true and false it can hold null, which the copy
		/// constructor carries over unchanged; every flag starts as false.
		/// </summary>
		[JsonProperty("elementTypesModified")] public Boolean? ElementTypesModified = false;
		[JsonProperty("geometricPropertiesModified")] public Boolean? GeometricPropertiesModified = false;
		[JsonProperty("meshModified")] public Boolean? MeshModified = false;
		[JsonProperty("isotropicMaterialModified")] public Boolean? IsotropicMaterialModified = false;
		[JsonProperty("contactBodiesModified")] public Boolean? ContactBodiesModified = false;
		[JsonProperty("contactInteractionsModified")] public Boolean? ContactInteractionsModified = false;
		[JsonProperty("contactsModified")] public Boolean? ContactsModified = false;
		[JsonProperty("bCModified")] public Boolean? BCModified = false;
		[JsonProperty("loadCasesModified")] public Boolean? LoadCasesModified = false;
		[JsonProperty("nLSettingsModified")] public Boolean? NLSettingsModified = false;
		[JsonProperty("jobsModified")] public Boolean? JobsModified = false;
		[JsonProperty("jobResultsModified")] public Boolean? JobResultsModified = false;

		public SdcPlasticsInputDeck(): base() {
		}

		public SdcPlasticsInputDeck(SdcPlasticsInputDeck source): base(source) {
			// The null check keeps a deck without a project from throwing. The cast is needed
			// because Clone returns object, and it succeeds only when the held model's Clone
			// returns an SdcModel.
			this.DigimatProject = source.DigimatProject == null ? null : (SdcModel)source.DigimatProject.Clone();
			this.GeometryModified = source.GeometryModified;
			this.ElementTypesModified = source.ElementTypesModified;
			this.GeometricPropertiesModified = source.GeometricPropertiesModified;
			this.MeshModified = source.MeshModified;
			this.IsotropicMaterialModified = source.IsotropicMaterialModified;
			this.ContactBodiesModified = source.ContactBodiesModified;
			this.ContactInteractionsModified = source.ContactInteractionsModified;
			this.ContactsModified = source.ContactsModified;
			this.BCModified = source.BCModified;
			this.LoadCasesModified = source.LoadCasesModified;
			this.NLSettingsModified = source.NLSettingsModified;
			this.JobsModified = source.JobsModified;
			this.JobResultsModified = source.JobResultsModified;
		}

		public override object Clone() {
			return new SdcPlasticsInputDeck(this);
		}
	
		#region SdcJsonType
		protected override String SdcJsonType => "lanrefen.ws.rp:PlasticsInputDeck-1.0.0";
		#endregion
	}
	
	public class SdcPlasticsInputDeckRef: SdcInputDeckRef {
		/// <summary>
		/// A new reference gets a random Guid and passes the PLASTICSINPUTDECK tag through the
		/// two-argument SdcInputDeckRef constructor.
		/// </summary>
		public SdcPlasticsInputDeckRef(): base("PLASTICSINPUTDECK", Guid.NewGuid()) {}
		public SdcPlasticsInputDeckRef(SdcPlasticsInputDeckRef source): base(source) {}
		public SdcPlasticsInputDeckRef(String source): base(source) {}
		public SdcPlasticsInputDeckRef(SdcInputDeckRef source): base(source) {}
		public SdcPlasticsInputDeckRef(SdcModelRef source): base(source) {}
		public SdcPlasticsInputDeckRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source): base(source) {}
		public SdcPlasticsInputDeckRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source): base(source) {}
		public SdcPlasticsInputDeckRef(lanrefen.generated.SdcRef source): base(source) {}
		public SdcPlasticsInputDeckRef(Guid source): base("PLASTICSINPUTDECK", source) {}
		public static SdcPlasticsInputDeckRef Empty = new SdcPlasticsInputDeckRef(Guid.Empty);
	}
}
