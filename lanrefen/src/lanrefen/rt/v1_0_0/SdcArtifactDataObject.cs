/*
 * Defines a data object that carries one artifact. The source constructor copies Name through
 * SdcDataObject and then clones Artifact, and Clone goes through that constructor.
 */
namespace lanrefen.rt.v1_0_0
{
	using Newtonsoft.Json;
	using lanrefen.art.v1_0_0;


	[JsonObject]
	public class SdcArtifactDataObject : SdcDataObject
	{
		[JsonProperty("artifact")]
		public      lanrefen.art.v1_0_0.SdcArtifact           Artifact = null;


		// Default Constructor
		public                                SdcArtifactDataObject()
		{
		}

		// Source Constructor
		public                                SdcArtifactDataObject(SdcArtifactDataObject source): base (source)
		{
			// A null Artifact stays null; otherwise the copy gets its own clone, so later edits to
			// one object's artifact do not reach the other.
			Artifact             = source.Artifact                            != null ? (lanrefen.art.v1_0_0.SdcArtifact)source.Artifact.Clone() : null;
		}


		// Clone (Polymorphic Copy)
		public override       object          Clone() { return new SdcArtifactDataObject(this); }

		protected override string SdcJsonType { get { return "lanrefen.rt:ArtifactDataObject-1.0.0"; } }
	}
}
