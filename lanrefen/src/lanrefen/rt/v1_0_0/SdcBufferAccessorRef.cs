/*
 * Typed reference to a buffer accessor, derived directly from SdcRef. The default constructor
 * pairs the tag "BUFFERACCESSOR" with a new Guid on each call, and the Guid constructor pairs it
 * with the given one.
 */
namespace lanrefen.rt.v1_0_0
{
	using System;
	using lanrefen.generated;


	public class SdcBufferAccessorRef: SdcRef
	{
		/// <summary>
		/// Shared typed Empty that hides SdcRef.Empty, built from Guid.Empty.
		/// </summary>
		public new static SdcBufferAccessorRef Empty = new SdcBufferAccessorRef(Guid.Empty);


		// Source Constructor
		public                                SdcBufferAccessorRef(SdcBufferAccessorRef source): base (source)
		{
		}

		// String Constructor
		public                  SdcBufferAccessorRef(string source): base (source)
		{
		}

		// Default Constructor
		public                                SdcBufferAccessorRef(): base ("BUFFERACCESSOR", Guid.NewGuid())
		{
		}

		// SdcRef Constructor
		public                                SdcBufferAccessorRef(SdcRef source): base (source)
		{
		}

		// Guid Constructor
		public                                SdcBufferAccessorRef(Guid source): base ("BUFFERACCESSOR", source)
		{
		}
	}
}
