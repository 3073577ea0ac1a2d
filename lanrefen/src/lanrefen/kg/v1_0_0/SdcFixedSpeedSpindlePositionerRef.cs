/*
 * Typed reference to a fixed-speed spindle positioner, built from a string, another positioner
 * ref, or a Guid under the FIXEDSPEEDSPINDLEPOSITIONER type tag.
 */
using System;

using lanrefen.generated;

using Lantezo.Schema.V1009.Exceptions;


using lanrefen.kg.v1_0_0;



namespace lanrefen.kg.v1_0_0
{
 	public partial class SdcFixedSpeedSpindlePositionerRef : SdcPositionerBaseRef
	{
		public SdcFixedSpeedSpindlePositionerRef(SdcFixedSpeedSpindlePositionerRef source) : base (source)
		{
		}

		public SdcFixedSpeedSpindlePositionerRef(string source) : base (source)
		{
		}

		/// <summary>
		/// Takes a new random Guid on each call.
		/// </summary>
		public SdcFixedSpeedSpindlePositionerRef() : base ("FIXEDSPEEDSPINDLEPOSITIONER", Guid.NewGuid())
		{
		}

		public SdcFixedSpeedSpindlePositionerRef(SdcPositionerBaseRef source) : base (source)
		{
		}

		public SdcFixedSpeedSpindlePositionerRef(SdcRef source) : base (source)
		{
		}

		public SdcFixedSpeedSpindlePositionerRef(Guid source) : base ("FIXEDSPEEDSPINDLEPOSITIONER", source)
		{
		}

        /// <summary>
        /// Pairs the FIXEDSPEEDSPINDLEPOSITIONER tag with Guid.Empty.
        /// </summary>
        public static SdcFixedSpeedSpindlePositionerRef Empty = new SdcFixedSpeedSpindlePositionerRef(Guid.Empty);
    }
}
