/*
 * Typed reference to a fixed positioner, built from a string, another positioner ref, or a Guid
 * under the FIXEDPOSITIONER type tag.
 */
using System;

using lanrefen.generated;

using Lantezo.Schema.V1009.Exceptions;


using lanrefen.kg.v1_0_0;



namespace lanrefen.kg.v1_0_0
{
 	public partial class SdcFixedPositionerRef : SdcPositionerBaseRef
	{
		public SdcFixedPositionerRef(SdcFixedPositionerRef source) : base (source)
		{
		}

		public SdcFixedPositionerRef(string source) : base (source)
		{
		}

		/// <summary>
		/// Takes a new random Guid on each call.
		/// </summary>
		public SdcFixedPositionerRef() : base ("FIXEDPOSITIONER", Guid.NewGuid())
		{
		}

		public SdcFixedPositionerRef(SdcPositionerBaseRef source) : base (source)
		{
		}

		public SdcFixedPositionerRef(SdcRef source) : base (source)
		{
		}

		public SdcFixedPositionerRef(Guid source) : base ("FIXEDPOSITIONER", source)
		{
		}

        /// <summary>
        /// Pairs the FIXEDPOSITIONER tag with Guid.Empty.
        /// </summary>
        public static SdcFixedPositionerRef Empty = new SdcFixedPositionerRef(Guid.Empty);
    }
}
