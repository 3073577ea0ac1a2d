/*
 * Typed reference to a connector node, built from a string, another node ref, or a Guid under the
 * CONNECTORNODE type tag.
 */
using System;

using lanrefen.generated;

using Lantezo.Schema.V1009.Exceptions;


using lanrefen.kg.v1_0_0;
using lanrefen.vm.v1_0_0;
using lanrefen.mt.v1_0_0;



namespace lanrefen.kg.v1_0_0
{
 	public partial class SdcConnectorNodeRef : SdcNodeRef
	{
		public SdcConnectorNodeRef(SdcConnectorNodeRef source) : base (source)
		{
		}

		public SdcConnectorNodeRef(string source) : base (source)
		{
		}

		/// <summary>
		/// Takes a new random Guid on each call.
		/// </summary>
		public SdcConnectorNodeRef() : base ("CONNECTORNODE", Guid.NewGuid())
		{
		}

		public SdcConnectorNodeRef(SdcNodeRef source) : base (source)
		{
		}

		public SdcConnectorNodeRef(SdcRef source) : base (source)
		{
		}

		public SdcConnectorNodeRef(Guid source) : base ("CONNECTORNODE", source)
		{
		}

        /// <summary>
        /// Pairs the CONNECTORNODE tag with Guid.Empty.
        /// </summary>
        public static SdcConnectorNodeRef Empty = new SdcConnectorNodeRef(Guid.Empty);
    }
}
