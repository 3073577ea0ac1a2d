/*
 * Typed reference to a compartmented index, built on SdcIndexAbstractRef. It sets the tag
 * "INDEXCOMPARTMENTED" for new references, which get a new Guid, and for Guid-based ones, and it
 * retypes SdcIndexAbstractRef or SdcRef values through the base.
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcIndexCompartmentedRef: SdcIndexAbstractRef
	{
		/// <summary>
		/// Shared typed Empty built from Guid.Empty.
		/// </summary>
		public new static SdcIndexCompartmentedRef Empty = new SdcIndexCompartmentedRef(Guid.Empty);


		// Source Constructor
		public                                SdcIndexCompartmentedRef(SdcIndexCompartmentedRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcIndexCompartmentedRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcIndexCompartmentedRef(): base ("INDEXCOMPARTMENTED", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcIndexCompartmentedRef(SdcIndexAbstractRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcIndexCompartmentedRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcIndexCompartmentedRef(Guid source): base ("INDEXCOMPARTMENTED", source)
		{
		}
	}
}
