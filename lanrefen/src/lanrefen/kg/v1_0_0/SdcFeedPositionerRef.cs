/*
 * Typed reference to a feed positioner, built from a string, another positioner ref, or a Guid
 * under the FEEDPOSITIONER type tag.
 */
using System;

using lanrefen.generated;

using Lantezo.Schema.V1009.Exceptions;


using lanrefen.kg.v1_0_0;



namespace lanrefen.kg.v1_0_0
{
 	public partial class SdcFeedPositionerRef : SdcPositionerBaseRef
	{
		public SdcFeedPositionerRef(SdcFeedPositionerRef source) : base (source)
		{
		}

		public SdcFeedPositionerRef(string source) : base (source)
		{
		}

		/// <summary>
		/// Takes a new random Guid on each call.
		/// </summary>
		public SdcFeedPositionerRef() : base ("FEEDPOSITIONER", Guid.NewGuid())
		{
		}

		public SdcFeedPositionerRef(SdcPositionerBaseRef source) : base (source)
		{
		}

		public SdcFeedPositionerRef(SdcRef source) : base (source)
		{
		}

		public SdcFeedPositionerRef(Guid source) : base ("FEEDPOSITIONER", source)
		{
		}

        /// <summary>
        /// Pairs the FEEDPOSITIONER tag with Guid.Empty.
        /// </summary>
        public static SdcFeedPositionerRef Empty = new SdcFeedPositionerRef(Guid.Empty);
    }
}
