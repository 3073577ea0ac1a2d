/*
 * Typed reference to an end node, built from a string, another node ref, or a Guid under the
 * ENDNODE type tag.
 */
using System;

using lanrefen.generated;

using Lantezo.Schema.V1009.Exceptions;


using lanrefen.kg.v1_0_0;
using lanrefen.vm.v1_0_0;
using lanrefen.mt.v1_0_0;



namespace lanrefen.kg.v1_0_0
{
 	public partial class SdcEndNodeRef : SdcNodeRef
	{
		public SdcEndNodeRef(SdcEndNodeRef source) : base (source)
		{
		}

		public SdcEndNodeRef(string source) : base (source)
		{
		}

		/// <summary>
		/// Takes a new random Guid on each call.
		/// </summary>
		public SdcEndNodeRef() : base ("ENDNODE", Guid.NewGuid())
		{
		}

		public SdcEndNodeRef(SdcNodeRef source) : base (source)
		{
		}

		public SdcEndNodeRef(SdcRef source) : base (source)
		{
		}

		public SdcEndNodeRef(Guid source) : base ("ENDNODE", source)
		{
		}

        /// <summary>
        /// Pairs the ENDNODE tag with Guid.Empty.
        /// </summary>
        public static SdcEndNodeRef Empty = new SdcEndNodeRef(Guid.Empty);
    }
}
