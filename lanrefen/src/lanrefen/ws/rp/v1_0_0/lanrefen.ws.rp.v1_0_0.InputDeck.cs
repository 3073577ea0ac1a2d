/*
 * Declares an abstract model layer for input decks, so only subclasses such as
 * SdcPlasticsInputDeck are instantiated, and gives it a JSON type string that a subclass can
 * override. Its reference type takes an explicit type tag instead of a bare Guid, which lets
 * subclass references pass their own tag.
 */
namespace lanrefen.ws.rp.v1_0_0 {
	using Newtonsoft.Json;
	using System;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public abstract class SdcInputDeck: SdcModel {

		public SdcInputDeck(): base() {}

		public SdcInputDeck(SdcInputDeck source): base(source) {}

		#region SdcJsonType
		protected override String SdcJsonType => "lanrefen.ws.rp:InputDeck-1.0.0";
		#endregion
	}
	
	public class SdcInputDeckRef: SdcModelRef {
		public SdcInputDeckRef(): base("INPUTDECK", Guid.NewGuid()) {}
		public SdcInputDeckRef(SdcInputDeckRef source): base(source) {}
		public SdcInputDeckRef(String source): base(source) {}
		public SdcInputDeckRef(SdcModelRef source): base(source) {}
		public SdcInputDeckRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source): base(source) {}
		public SdcInputDeckRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source): base(source) {}
		public SdcInputDeckRef(lanrefen.generated.SdcRef source): base(source) {}
		public SdcInputDeckRef(String type, Guid source): base(type, source) {}
		public static SdcInputDeckRef Empty = new SdcInputDeckRef("INPUTDECK", Guid.Empty);
	}
}
