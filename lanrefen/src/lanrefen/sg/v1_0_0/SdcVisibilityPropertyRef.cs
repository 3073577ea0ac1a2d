/*
 * Typed reference to a visibility property, built on SdcPropertyRef. The default and Guid
 * constructors supply the tag "VISIBILITYPROPERTY", and the SdcPropertyRef and SdcRef overloads
 * retype an existing reference through the base.
 */
namespace lanrefen.sg.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcVisibilityPropertyRef: SdcPropertyRef
	{
		/// <summary>
		/// Typed Empty built from Guid.Empty.
		/// </summary>
		public new static SdcVisibilityPropertyRef Empty = new SdcVisibilityPropertyRef(Guid.Empty);


		// Source Constructor
		public                                SdcVisibilityPropertyRef(SdcVisibilityPropertyRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcVisibilityPropertyRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcVisibilityPropertyRef(): base ("VISIBILITYPROPERTY", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcVisibilityPropertyRef(SdcPropertyRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcVisibilityPropertyRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcVisibilityPropertyRef(Guid source): base ("VISIBILITYPROPERTY", source)
		{
		}
	}
}
