/*
 * Typed reference to a data point, built on SdcDataObjectRef. New and Guid-based references carry
 * the tag "DATAPOINT", and the SdcDataObjectRef and SdcRef overloads retype an existing reference
 * by passing it to the base.
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcDataPointRef: SdcDataObjectRef
	{
		/// <summary>
		/// Typed Empty built from Guid.Empty, hiding the base Empty.
		/// </summary>
		public new static SdcDataPointRef Empty = new SdcDataPointRef(Guid.Empty);


		// Source Constructor
		public                                SdcDataPointRef(SdcDataPointRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcDataPointRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcDataPointRef(): base ("DATAPOINT", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcDataPointRef(SdcDataObjectRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcDataPointRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcDataPointRef(Guid source): base ("DATAPOINT", source)
		{
		}
	}
}
