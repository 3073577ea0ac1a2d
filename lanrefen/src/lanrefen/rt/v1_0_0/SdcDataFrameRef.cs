/*
 * Typed reference to a data frame, derived from SdcDataObjectRef. It fixes the tag "DATAFRAME" for
 * new and Guid-based references, and it converts an SdcDataObjectRef or SdcRef by passing it to
 * the base.
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcDataFrameRef: SdcDataObjectRef
	{
		/// <summary>
		/// Typed Empty that hides the base one; it is built through the Guid constructor, so it
		/// carries the "DATAFRAME" tag together with Guid.Empty.
		/// </summary>
		public new static SdcDataFrameRef Empty = new SdcDataFrameRef(Guid.Empty);


		// Source Constructor
		public                                SdcDataFrameRef(SdcDataFrameRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcDataFrameRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcDataFrameRef(): base ("DATAFRAME", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcDataFrameRef(SdcDataObjectRef source): base (source)
		{
		}

		// SdcRef Constructor
		public                                SdcDataFrameRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcDataFrameRef(Guid source): base ("DATAFRAME", source)
		{
		}
	}
}
