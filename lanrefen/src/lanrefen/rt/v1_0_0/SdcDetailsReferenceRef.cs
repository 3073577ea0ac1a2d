/*
 * Typed reference to an SdcDetailsReference. The default and Guid constructors supply the tag
 * "DETAILSREFERENCE", and the other constructors pass an existing reference or string to
 * SdcDetailsAbstractRef.
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcDetailsReferenceRef: SdcDetailsAbstractRef
	{
		/// <summary>
		/// Shared typed Empty built from Guid.Empty, hiding the base Empty.
		/// </summary>
		public new static SdcDetailsReferenceRef Empty = new SdcDetailsReferenceRef(Guid.Empty);


		// Source Constructor
		public                                SdcDetailsReferenceRef(SdcDetailsReferenceRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcDetailsReferenceRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcDetailsReferenceRef(): base ("DETAILSREFERENCE", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcDetailsReferenceRef(SdcDetailsAbstractRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcDetailsReferenceRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcDetailsReferenceRef(Guid source): base ("DETAILSREFERENCE", source)
		{
		}
	}
}
