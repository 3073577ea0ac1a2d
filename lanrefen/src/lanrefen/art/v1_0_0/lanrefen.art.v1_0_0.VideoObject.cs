/*
 * Adds a video kind of media object and its reference type without new fields, so state and
 * copying come entirely from the media object base classes; the class contributes its JSON type
 * string and a Clone that keeps the concrete type.
 */
namespace lanrefen.art.v1_0_0 {
	using Newtonsoft.Json;
	using System;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public class SdcVideoObject: SdcMediaObject {

		public SdcVideoObject(): base() {
		}

		public SdcVideoObject(SdcVideoObject source): base(source) {
		}

		public override object Clone() {
			return new SdcVideoObject(this);
		}
	
		#region SdcJsonType
		protected override String SdcJsonType => "lanrefen.art:VideoObject-1.0.0";
		#endregion
	}
	
	public class SdcVideoObjectRef: SdcMediaObjectRef {
		/// <summary>
		/// A new reference gets a fresh random Guid under the VIDEOOBJECT tag, while Empty below
		/// uses Guid.Empty instead.
		/// </summary>
		public SdcVideoObjectRef(): base("VIDEOOBJECT", Guid.NewGuid()) {}
		public SdcVideoObjectRef(SdcVideoObjectRef source): base(source) {}
		public SdcVideoObjectRef(String source): base(source) {}
		public SdcVideoObjectRef(SdcMediaObjectRef source): base(source) {}
		public SdcVideoObjectRef(SdcArtifactRef source): base(source) {}
		public SdcVideoObjectRef(lanrefen.generated.SdcRef source): base(source) {}
		public SdcVideoObjectRef(Guid source): base("VIDEOOBJECT", source) {}
		public static SdcVideoObjectRef Empty = new SdcVideoObjectRef(Guid.Empty);
	}
}
