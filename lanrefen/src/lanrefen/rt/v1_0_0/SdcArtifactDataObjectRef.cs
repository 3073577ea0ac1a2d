/*
 * Typed reference to an artifact data object, built on SdcDataObjectRef. The default and Guid
 * constructors fix the tag "ARTIFACTDATAOBJECT", while the other constructors hand an existing
 * reference or string to the base unchanged.
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcArtifactDataObjectRef: SdcDataObjectRef
	{
		/// <summary>
		/// Hides the base Empty so that SdcArtifactDataObjectRef.Empty has this type; it is one
		/// shared instance built from Guid.Empty.
		/// </summary>
		public new static SdcArtifactDataObjectRef Empty = new SdcArtifactDataObjectRef(Guid.Empty);


		// Source Constructor
		public                                SdcArtifactDataObjectRef(SdcArtifactDataObjectRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcArtifactDataObjectRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcArtifactDataObjectRef(): base ("ARTIFACTDATAOBJECT", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcArtifactDataObjectRef(SdcDataObjectRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcArtifactDataObjectRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcArtifactDataObjectRef(Guid source): base ("ARTIFACTDATAOBJECT", source)
		{
		}
	}
}
