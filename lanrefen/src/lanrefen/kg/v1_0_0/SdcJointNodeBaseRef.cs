/*
 * Reference to a joint node base; unlike the other node refs it takes an explicit type string with
 * its Guid, so the caller chooses the tag.
 */
using System;

using lanrefen.generated;

using Lantezo.Schema.V1009.Exceptions;


using lanrefen.kg.v1_0_0;
using lanrefen.vm.v1_0_0;
using lanrefen.mt.v1_0_0;



namespace lanrefen.kg.v1_0_0
{
 	public partial class SdcJointNodeBaseRef : SdcNodeRef
	{
		public SdcJointNodeBaseRef(SdcJointNodeBaseRef source) : base (source)
		{
		}

		public SdcJointNodeBaseRef(string source) : base (source)
		{
		}

		/// <summary>
		/// Uses the JOINTNODEBASE tag and a new random Guid.
		/// </summary>
		public SdcJointNodeBaseRef() : base ("JOINTNODEBASE", Guid.NewGuid())
		{
		}

		public SdcJointNodeBaseRef(SdcNodeRef source) : base (source)
		{
		}

		public SdcJointNodeBaseRef(SdcRef source) : base (source)
		{
		}

		public SdcJointNodeBaseRef(string type, System.Guid source) : base (type, source)
		{
		}

        /// <summary>
        /// The new modifier hides SdcNodeRef.Empty with a value typed as this class.
        /// </summary>
        public new static SdcJointNodeBaseRef Empty = new SdcJointNodeBaseRef("JOINTNODEBASE", Guid.Empty);
    }
}
