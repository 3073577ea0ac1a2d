/*
 * Defines a family of SdcBase tracking records, each capturing one event about a request, a step
 * list, a receive or a send against a machine assembly. Every record inherits MachineAssemblyRef,
 * RequestId and Timestamp from the abstract base. Records below the request level add a
 * StepListId, and receive records also add a ReceiveId, so events group by request, then step
 * list, then receive; the sub-step-list record holds a parent and a child id instead of a
 * StepListId. Each concrete class has a one-argument constructor that sets only the machine
 * assembly, and a full constructor that fills every field.
 */
using System;
using System.Collections.Generic;
using lanrefen.generated;

namespace Lantezo.Schema.V1009
{
    /// <summary>
    /// Shared base for all tracking records. Each derived constructor assigns MachineAssemblyRef
    /// from its first argument, but a null passed there is stored as is.
    /// </summary>
    public abstract class FirILTrackingRecord : SdcBase
    {
        public MachineAssemblyRef MachineAssemblyRef { get; set; }

        /// <summary>
        /// Stays 0 when a derived record is built with its one-argument constructor, because
        /// nothing else assigns it until the setter is called.
        /// </summary>
        public int RequestId { get; set; }

        /// <summary>
        /// The initializer runs on every construction, so the value is the moment the object was
        /// built, in UTC, until Timestamp is assigned explicitly.
        /// </summary>
        public DateTime Timestamp { get; set; } = DateTime.UtcNow;
    }

    /// <summary>
    /// Request-level record for creation, carrying a Name alongside the inherited fields.
    /// </summary>
    public class FirILRequestCreateRecord : FirILTrackingRecord
    {
        public string Name { get; set; }

        /// <summary>
        /// Minimal constructor: RequestId stays 0 and Name stays null, and the property setters
        /// fill in the rest.
        /// </summary>
        public FirILRequestCreateRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        /// <summary>
        /// Full constructor: copies each argument into its property without validating any of them.
        /// </summary>
        public FirILRequestCreateRecord(MachineAssemblyRef machineAssemblyRef, int requestId, string name)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            Name = name;
        }

        /// <summary>
        /// Returns this class's fully qualified name as the SdcBase type string; each record in
        /// this namespace follows the same pattern.
        /// </summary>
        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILRequestCreateRecord";
    }

    /// <summary>
    /// Request-level record with a free-form Result string, which stays null under the short
    /// constructor.
    /// </summary>
    public class FirILRequestCompleteRecord : FirILTrackingRecord
    {
        public string Result { get; set; }

        public FirILRequestCompleteRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILRequestCompleteRecord(MachineAssemblyRef machineAssemblyRef, int requestId, string result)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            Result = result;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILRequestCompleteRecord";
    }

    /// <summary>
    /// Request-level record with no fields beyond the base ones, so RequestId is its only
    /// identifying payload.
    /// </summary>
    public class FirILRequestExecutingRecord : FirILTrackingRecord
    {
        public FirILRequestExecutingRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILRequestExecutingRecord(MachineAssemblyRef machineAssemblyRef, int requestId)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILRequestExecutingRecord";
    }

    /// <summary>
    /// Another request-level record with only the base fields; it differs from the executing record
    /// by type alone, that is, by its SdcJsonType string.
    /// </summary>
    public class FirILRequestProcessedRecord : FirILTrackingRecord
    {
        public FirILRequestProcessedRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILRequestProcessedRecord(MachineAssemblyRef machineAssemblyRef, int requestId)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILRequestProcessedRecord";
    }

    /// <summary>
    /// Request-level record with a Reason string; the short constructor leaves Reason null and
    /// RequestId 0.
    /// </summary>
    public class FirILRequestCanceledRecord : FirILTrackingRecord
    {
        public string Reason { get; set; }

        public FirILRequestCanceledRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILRequestCanceledRecord(MachineAssemblyRef machineAssemblyRef, int requestId, string reason)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            Reason = reason;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILRequestCanceledRecord";
    }

    /// <summary>
    /// First record that carries a StepListId. The full constructor takes its arguments in the
    /// order requestId, step list id, step list name.
    /// </summary>
    public class FirILStepListCreateRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public string StepListName { get; set; }

        public FirILStepListCreateRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILStepListCreateRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid, string steplistname)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
            StepListName = steplistname;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILStepListCreateRecord";
    }

    /// <summary>
    /// Links a child step list to its parent under one request. For example, request 12 with parent
    /// 4 and child 7 records that step list 7 sits beneath step list 4. It has no plain StepListId
    /// property.
    /// </summary>
    public class FirILSubStepListCreateRecord : FirILTrackingRecord
    {
        public int ParentStepListId { get; set; }

        public int ChildStepListId { get; set; }

        public string StepListName { get; set; }

        public FirILSubStepListCreateRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILSubStepListCreateRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int parentsteplistid, int childsteplistid, string steplistname)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            ParentStepListId = parentsteplistid;
            ChildStepListId = childsteplistid;
            StepListName = steplistname;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILSubStepListCreateRecord";
    }

    /// <summary>
    /// Step-list record holding only StepListId beyond the base fields.
    /// </summary>
    public class FirILStepListProcessedRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public FirILStepListProcessedRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILStepListProcessedRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILStepListProcessedRecord";
    }

    /// <summary>
    /// Step-list record with a Result string, which mirrors FirILRequestCompleteRecord one level
    /// down.
    /// </summary>
    public class FirILStepListCompleteRecord : FirILTrackingRecord
    { 
        public int StepListId { get; set; }

        public string Result { get; set; }

        public FirILStepListCompleteRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILStepListCompleteRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid, string result)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
            Result = result;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILStepListCompleteRecord";
    }

    /// <summary>
    /// Step-list record holding only StepListId; it has the same shape as the processed, processing
    /// and queued step-list records.
    /// </summary>
    public class FirILStepListExecutingRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public FirILStepListExecutingRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILStepListExecutingRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILStepListExecutingRecord";
    }

    /// <summary>
    /// Step-list record with a Reason string, which mirrors FirILRequestCanceledRecord one level
    /// down.
    /// </summary>
    public class FirILStepListCanceledRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public string Reason { get; set; }

        public FirILStepListCanceledRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILStepListCanceledRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid, string reason)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
            Reason = reason;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILStepListCanceledRecord";
    }

    /// <summary>
    /// Step-list record holding only StepListId; only its type string tells it apart from the
    /// executing and processed variants.
    /// </summary>
    public class FirILStepListProcessingRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public FirILStepListProcessingRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILStepListProcessingRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILStepListProcessingRecord";
    }

    /// <summary>
    /// Step-list record holding only StepListId; full-constructor arguments are requestId then step
    /// list id.
    /// </summary>
    public class FirILStepListQueuedRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public FirILStepListQueuedRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILStepListQueuedRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILStepListQueuedRecord";
    }

    /// <summary>
    /// Receive records are keyed by request, step list and ReceiveId, so one step list can own
    /// several receives, each told apart by its ReceiveId.
    /// </summary>
    public class FirILReceiveCreatedRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public int ReceiveId { get; set; }

        public FirILReceiveCreatedRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILReceiveCreatedRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid, int receiveid)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
            ReceiveId = receiveid;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILReceiveCreatedRecord";
    }

    /// <summary>
    /// Receive record that adds the Channel name to the request, step list and receive ids.
    /// </summary>
    public class FirILReceiveQueuedRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public int ReceiveId { get; set; }

        public string Channel { get; set; }

        public FirILReceiveQueuedRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILReceiveQueuedRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid, int receiveid, string channel)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
            ReceiveId = receiveid;
            Channel = channel;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILReceiveQueuedRecord";
    }

    /// <summary>
    /// Receive record that also carries the received Body.
    /// </summary>
    public class FirILReceiveReceivedRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public int ReceiveId { get; set; }

        public string Channel { get; set; }

        public byte[] Body { get; set; }

        public FirILReceiveReceivedRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILReceiveReceivedRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid, int receiveid, string channel, byte[] body)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
            ReceiveId = receiveid;
            Channel = channel;
            // Body is assigned by reference, so the record shares the caller's array, and later
            // writes to that array show through in the record.
            Body = body;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILReceiveReceivedRecord";
    }

    /// <summary>
    /// Receive record with ids only; unlike the other canceled records it has no Reason.
    /// </summary>
    public class FirILReceiveCanceledRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public int ReceiveId { get; set; }

        public FirILReceiveCanceledRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILReceiveCanceledRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid, int receiveid)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
            ReceiveId = receiveid;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILReceiveCanceledRecord";
    }

    /// <summary>
    /// A send record has no id of its own, so a queued send is identified only by request, step
    /// list and Channel.
    /// </summary>
    public class FirILSendQueuedRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public string Channel { get; set; }

        public FirILSendQueuedRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILSendQueuedRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid, string channel)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
            Channel = channel;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILSendQueuedRecord";
    }

    /// <summary>
    /// Holds StepListId but no Channel, so it refers to the step list's sends as a whole.
    /// </summary>
    public class FirILSendsFlushedRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public FirILSendsFlushedRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILSendsFlushedRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILSendsFlushedRecord";
    }

    /// <summary>
    /// Step-list record with a Reason string. Its short constructor leaves StepListId 0 and Reason
    /// null.
    /// </summary>
    public class FirILStepListStalledRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public string Reason { get; set; }

        public FirILStepListStalledRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILStepListStalledRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid, string reason)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
            Reason = reason;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILStepListStalledRecord";
    }

    /// <summary>
    /// Carries only StepListId, the same key used by FirILStepListStalledRecord.
    /// </summary>
    public class FirILStepListStallCompleteRecord : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public FirILStepListStallCompleteRecord(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILStepListStallCompleteRecord(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILStepListStallCompleteRecord";
    }

    /// <summary>
    /// The only record here whose name lacks the Record suffix; its SdcJsonType string matches that
    /// name exactly.
    /// </summary>
    public class FirILStepListTaskStalls : FirILTrackingRecord
    {
        public int StepListId { get; set; }

        public IList<string> TaskNames { get; set; }

        public FirILStepListTaskStalls(MachineAssemblyRef machineAssemblyRef)
        {
            MachineAssemblyRef = machineAssemblyRef;
        }

        public FirILStepListTaskStalls(MachineAssemblyRef machineAssemblyRef, int requestId, int steplistid, IList<string> tasknames)
        {
            MachineAssemblyRef = machineAssemblyRef;
            RequestId = requestId;
            StepListId = steplistid;
            // The list is stored as passed and not copied, so the caller's later changes to it
            // show in the record; it is null after the short constructor.
            TaskNames = tasknames;
        }

        protected override string SdcJsonType => "Lantezo.Schema.V1009.FirILStepListTaskStalls";
    }

}
