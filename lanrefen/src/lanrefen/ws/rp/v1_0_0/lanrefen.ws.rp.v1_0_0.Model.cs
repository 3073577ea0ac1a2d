/*
 * Provides the abstract base for models: a part reference, a string-keyed map of file references,
 * a format string and a reference to the model it was generated from. Subclass copy constructors
 * pass through this one, which reuses the same reference objects for those fields and rebuilds
 * only the file map. The reference type accepts an explicit tag so that subclass references keep
 * their own.
 */
namespace lanrefen.ws.rp.v1_0_0 {
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public abstract class SdcModel: lanrefen.prd.v1_0_0.SdcBusinessEntity {

		[JsonProperty("part")] public lanrefen.prd.v1_0_0.SdcPartRef Part = new lanrefen.prd.v1_0_0.SdcPartRef();
		[JsonProperty("files")] public readonly Dictionary<String, lanrefen.fs.v1_0_0.SdcFileRef> Files = new Dictionary<String, lanrefen.fs.v1_0_0.SdcFileRef>();
		[JsonProperty("format")] public String Format = "";
		/// <summary>
		/// The default runs SdcModelRef(), which creates a random Guid under the MODEL tag rather
		/// than using SdcModelRef.Empty, so a fresh model's GeneratedFrom is not the empty
		/// reference.
		/// </summary>
		[JsonProperty("generatedFrom")] public SdcModelRef GeneratedFrom = new SdcModelRef();

		public SdcModel(): base() {
		}

		public SdcModel(SdcModel source): base(source) {
			this.Part = source.Part;
			this.Files = source.Files.ToDictionary(entry => entry.Key, entry => entry.Value);
			this.Format = source.Format;
			this.GeneratedFrom = source.GeneratedFrom;
		}
		
		#region SdcJsonType
		protected override String SdcJsonType => "lanrefen.ws.rp:Model-1.0.0";
		#endregion
	}
	
	public class SdcModelRef: lanrefen.prd.v1_0_0.SdcBusinessEntityRef {
		public SdcModelRef(): base("MODEL", Guid.NewGuid()) {}
		public SdcModelRef(SdcModelRef source): base(source) {}
		public SdcModelRef(String source): base(source) {}
		public SdcModelRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source): base(source) {}
		public SdcModelRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source): base(source) {}
		public SdcModelRef(lanrefen.generated.SdcRef source): base(source) {}
		public SdcModelRef(String type, Guid source): base(type, source) {}
		public static SdcModelRef Empty = new SdcModelRef("MODEL", Guid.Empty);
	}
}
