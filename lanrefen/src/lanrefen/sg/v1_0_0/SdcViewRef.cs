/*
 * Typed reference to a view, built on SdcBusinessEntityRef. The default and Guid constructors tag
 * it "VIEW", and three overloads take an SdcBusinessEntityRef, an SdcBusinessEntityAbstractRef or
 * an SdcRef and pass it to the base.
 */
namespace lanrefen.sg.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcViewRef: lanrefen.prd.v1_0_0.SdcBusinessEntityRef
	{
		/// <summary>
		/// Typed Empty built from Guid.Empty, hiding the base Empty.
		/// </summary>
		public new static SdcViewRef Empty = new SdcViewRef(Guid.Empty);


		// Source Constructor
		public                                SdcViewRef(SdcViewRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcViewRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcViewRef(): base ("VIEW", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcViewRef(lanrefen.prd.v1_0_0.SdcBusinessEntityRef source): base (source)
		{
		}

		// SdcAbstractRef Constructor
		public                                SdcViewRef(lanrefen.prd.v1_0_0.SdcBusinessEntityAbstractRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcViewRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcViewRef(Guid source): base ("VIEW", source)
		{
		}
	}
}
