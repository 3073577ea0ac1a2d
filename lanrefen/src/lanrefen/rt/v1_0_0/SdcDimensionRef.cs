/*
 * Typed reference to a dimension, built on SdcRef. It is tagged "DIMENSION" when it is built from
 * nothing, which draws a new Guid on each call, or from a given Guid.
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcDimensionRef: SdcRef
	{
		/// <summary>
		/// Typed Empty built from Guid.Empty.
		/// </summary>
		public new static SdcDimensionRef Empty = new SdcDimensionRef(Guid.Empty);


		// Source Constructor
		public                                SdcDimensionRef(SdcDimensionRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcDimensionRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcDimensionRef(): base ("DIMENSION", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcDimensionRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcDimensionRef(Guid source): base ("DIMENSION", source)
		{
		}
	}
}
