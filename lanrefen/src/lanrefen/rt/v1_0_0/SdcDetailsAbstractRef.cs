/*
 * Base reference for the details kinds. Its (type, Guid) constructor lets SdcDetailsRef,
 * SdcDetailsAugmentedRef and SdcDetailsReferenceRef supply their own tags, and its default
 * constructor tags a new Guid with "DETAILSABSTRACT".
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcDetailsAbstractRef: SdcRef
	{
		/// <summary>
		/// Empty uses the "DETAILSABSTRACT" tag with Guid.Empty.
		/// </summary>
		public new static SdcDetailsAbstractRef Empty = new SdcDetailsAbstractRef("DETAILSABSTRACT", Guid.Empty);


		// Source Constructor
		public                                SdcDetailsAbstractRef(SdcDetailsAbstractRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcDetailsAbstractRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcDetailsAbstractRef(): base ("DETAILSABSTRACT", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcDetailsAbstractRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcDetailsAbstractRef(string type, Guid source): base (type, source)
		{
		}
	}
}
