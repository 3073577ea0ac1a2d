/*
 * Typed reference to augmented details, built on SdcDetailsAbstractRef. New references get the tag
 * "DETAILSAUGMENTED" with a new Guid. The SdcDetailsAbstractRef and SdcRef overloads retype an
 * existing reference, and C# chooses the more specific overload when the argument's static type
 * allows it.
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcDetailsAugmentedRef: SdcDetailsAbstractRef
	{
		/// <summary>
		/// Typed Empty built from Guid.Empty.
		/// </summary>
		public new static SdcDetailsAugmentedRef Empty = new SdcDetailsAugmentedRef(Guid.Empty);


		// Source Constructor
		public                                SdcDetailsAugmentedRef(SdcDetailsAugmentedRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcDetailsAugmentedRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcDetailsAugmentedRef(): base ("DETAILSAUGMENTED", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcDetailsAugmentedRef(SdcDetailsAbstractRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcDetailsAugmentedRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcDetailsAugmentedRef(Guid source): base ("DETAILSAUGMENTED", source)
		{
		}
	}
}
