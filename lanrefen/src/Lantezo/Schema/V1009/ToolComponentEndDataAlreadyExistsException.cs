/*
 * Exception reporting that tool component end data already exists for a component instance,
 * identified in the message by Ref.GuidString; a null Ref throws NullReferenceException while the
 * message is built.
 */
using System;
using lanrefen.prd.v1_0_0;

namespace Lantezo.Schema.V1009
{
    public class ToolComponentEndDataAlreadyExistsException : ApplicationException
    {
        public ToolComponentEndDataAlreadyExistsException(SdcComponentInstanceRef Ref) : base($"ToolComponentEndData already exists for {Ref.GuidString}")
        {
        }
    }
}
