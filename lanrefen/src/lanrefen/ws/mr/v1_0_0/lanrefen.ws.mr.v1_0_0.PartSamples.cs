/*
 * Represents a business entity that keeps a string-keyed map of samples, along with a matching
 * reference type. Clone runs the copy constructor, which takes the base entity's copy and then
 * builds a new map holding the same SdcSample values. Key edits on the copy therefore stay local,
 * while the values are assigned directly rather than cloned.
 */
namespace lanrefen.ws.mr.v1_0_0 {
	using Newtonsoft.Json;
	using System;
	using System.Collections.Generic;
	using System.Linq;
	using System.Runtime.CompilerServices;
	
	[JsonObject]
	public class SdcPartSamples: lanrefen.prd.v1_0_0.SdcBusinessEntity {
		[JsonProperty("samples")] public readonly Dictionary<String, SdcSample> Samples = new Dictionary<String, SdcSample>();

		public SdcPartSamples(): base() {
		}

		public SdcPartSamples(SdcPartSamples source): base(source) {
			// This replaces the map created by the field initializer; assigning a readonly field
			// is allowed here because this is a constructor.
			this.Samples = source.Samples.ToDictionary(entry => entry.Key, entry => entry.Value);
		}

		public override object Clone() {
			return new SdcPartSamples(this);
		}
	
		#region SdcJsonType
		protected override String SdcJsonType => "lanrefen.ws.mr:PartSamples-1.0.0";
		#endregion
	}
	
	public class SdcPartSamplesRef: lanrefen.prd.v1_0_0.SdcBusinessEntityRef {
		public SdcPartSamplesRef(): base("PARTSAMPLES", Guid.NewGuid()) {}
		public SdcPartSamplesRef(SdcPartSamplesRef source): base(source) {}
		public SdcPartSamplesRef(String source): base(source) {}
		public SdcPartSamplesRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source): base(source) {}
		public SdcPartSamplesRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source): base(source) {}
		public SdcPartSamplesRef(lanrefen.generated.SdcRef source): base(source) {}
		public SdcPartSamplesRef(Guid source): base("PARTSAMPLES", source) {}
		public static SdcPartSamplesRef Empty = new SdcPartSamplesRef(Guid.Empty);
	}
}
