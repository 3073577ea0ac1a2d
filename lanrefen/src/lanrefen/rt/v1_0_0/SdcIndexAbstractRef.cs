/*
 * Base reference for the index kinds. Its (type, Guid) constructor is how SdcIndexArrayRef and
 * SdcIndexCompartmentedRef set their own tags, while its own default constructor uses
 * "INDEXABSTRACT".
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcIndexAbstractRef: SdcRef
	{
		/// <summary>
		/// Empty combines the tag "INDEXABSTRACT" with Guid.Empty.
		/// </summary>
		public new static SdcIndexAbstractRef Empty = new SdcIndexAbstractRef("INDEXABSTRACT", Guid.Empty);


		// Source Constructor
		public                                SdcIndexAbstractRef(SdcIndexAbstractRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcIndexAbstractRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcIndexAbstractRef(): base ("INDEXABSTRACT", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcIndexAbstractRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcIndexAbstractRef(string type, Guid source): base (type, source)
		{
		}
	}
}
