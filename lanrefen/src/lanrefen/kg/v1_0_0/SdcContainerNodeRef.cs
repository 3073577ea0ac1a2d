/*
 * Typed reference to a container node, built from a string, another node ref, or a Guid under the
 * CONTAINERNODE type tag.
 */
using System;

using lanrefen.generated;

using Lantezo.Schema.V1009.Exceptions;


using lanrefen.kg.v1_0_0;
using lanrefen.vm.v1_0_0;
using lanrefen.mt.v1_0_0;



namespace lanrefen.kg.v1_0_0
{
 	public partial class SdcContainerNodeRef : SdcNodeRef
	{
		public SdcContainerNodeRef(SdcContainerNodeRef source) : base (source)
		{
		}

		public SdcContainerNodeRef(string source) : base (source)
		{
		}

		/// <summary>
		/// Takes a new random Guid on each call.
		/// </summary>
		public SdcContainerNodeRef() : base ("CONTAINERNODE", Guid.NewGuid())
		{
		}

		public SdcContainerNodeRef(SdcNodeRef source) : base (source)
		{
		}

		public SdcContainerNodeRef(SdcRef source) : base (source)
		{
		}

		public SdcContainerNodeRef(Guid source) : base ("CONTAINERNODE", source)
		{
		}

        /// <summary>
        /// Pairs the CONTAINERNODE tag with Guid.Empty.
        /// </summary>
        public static SdcContainerNodeRef Empty = new SdcContainerNodeRef(Guid.Empty);
    }
}
