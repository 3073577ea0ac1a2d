/*
 * Typed reference to an index array, built on SdcIndexAbstractRef. New and Guid-based references
 * carry the tag "INDEXARRAY", while the SdcIndexAbstractRef and SdcRef overloads retype an
 * existing reference through the base.
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcIndexArrayRef: SdcIndexAbstractRef
	{
		/// <summary>
		/// Typed Empty built from Guid.Empty, hiding the base Empty.
		/// </summary>
		public new static SdcIndexArrayRef Empty = new SdcIndexArrayRef(Guid.Empty);


		// Source Constructor
		public                                SdcIndexArrayRef(SdcIndexArrayRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcIndexArrayRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcIndexArrayRef(): base ("INDEXARRAY", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcIndexArrayRef(SdcIndexAbstractRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcIndexArrayRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcIndexArrayRef(Guid source): base ("INDEXARRAY", source)
		{
		}
	}
}
