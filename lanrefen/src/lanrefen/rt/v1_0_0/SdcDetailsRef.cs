/*
 * Typed reference to SdcDetails, tagged "DETAILS" when it is built from nothing or from a Guid;
 * SdcDetailsAugmented uses it to name the details it extends.
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;

	using lanrefen.rt.v1_0_0;


	public class SdcDetailsRef: SdcDetailsAbstractRef
	{
		/// <summary>
		/// Hides SdcDetailsAbstractRef.Empty with a typed instance built from Guid.Empty.
		/// </summary>
		public new static SdcDetailsRef Empty = new SdcDetailsRef(Guid.Empty);


		// Source Constructor
		public                                SdcDetailsRef(SdcDetailsRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcDetailsRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcDetailsRef(): base ("DETAILS", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcDetailsRef(SdcDetailsAbstractRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcDetailsRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcDetailsRef(Guid source): base ("DETAILS", source)
		{
		}
	}
}
