/*
 * Represents a Digimat project as a model that adds no fields, so its part, files, format and
 * source-model data all come from SdcModel. Clone returns a new SdcDigimatProject through the copy
 * constructor, which keeps the concrete type when a SdcPlasticsInputDeck holding one is cloned.
 */
namespace lanrefen.ws.rp.v1_0_0 {
	using Newtonsoft.Json;
	using System;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public class SdcDigimatProject: SdcModel {

		public SdcDigimatProject(): base() {
		}

		public SdcDigimatProject(SdcDigimatProject source): base(source) {
		}

		public override object Clone() {
			return new SdcDigimatProject(this);
		}
	
		#region SdcJsonType
		protected override String SdcJsonType => "lanrefen.ws.rp:DigimatProject-1.0.0";
		#endregion
	}
		
	public class SdcDigimatProjectRef: SdcModelRef {
		/// <summary>
		/// A new reference gets a random Guid under the DIGIMATPROJECT tag, and Empty uses
		/// Guid.Empty.
		/// </summary>
		public SdcDigimatProjectRef(): base("DIGIMATPROJECT", Guid.NewGuid()) {}
		public SdcDigimatProjectRef(SdcDigimatProjectRef source): base(source) {}
		public SdcDigimatProjectRef(String source): base(source) {}
		public SdcDigimatProjectRef(SdcModelRef source): base(source) {}
		public SdcDigimatProjectRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source): base(source) {}
		public SdcDigimatProjectRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source): base(source) {}
		public SdcDigimatProjectRef(lanrefen.generated.SdcRef source): base(source) {}
		public SdcDigimatProjectRef(Guid source): base("DIGIMATPROJECT", source) {}
		public static SdcDigimatProjectRef Empty = new SdcDigimatProjectRef(Guid.Empty);
	}
}
