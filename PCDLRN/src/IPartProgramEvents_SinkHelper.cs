/*
 * Receives part-program event notifications through the IPartProgramEvents interface and relays
 * each one to a handler stored in a public delegate field. Code in this assembly creates the
 * helper, assigns delegates to the fields it cares about, and hands the object out as the
 * interface. Each interface method then checks its own field and, when a delegate is present,
 * invokes it with the arguments unchanged. The delegate fields and the cookie are the only state,
 * and an event whose field is null is dropped without error or return value.
 */
namespace PCDLRN
{
    using PCDLRN;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// FHidden keeps the type out of normal type-library browsing, and ClassInterfaceType.None
    /// stops a class interface from being generated, so COM clients reach the object only through
    /// IPartProgramEvents.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class IPartProgramEvents_SinkHelper : IPartProgramEvents
    {
        /// <summary>
        /// There is one delegate field per interface method, and each is invoked only by the method
        /// of matching name. Because delegates are multicast, handlers combined into one field all
        /// run, in the order they were added.
        /// </summary>
        public IPartProgramEvents_OnObjectAboutToExecuteEventHandler m_OnObjectAboutToExecuteDelegate;
        public IPartProgramEvents_OnObjectExecutedEventHandler m_OnObjectExecutedDelegate;
        public IPartProgramEvents_OnStartExecutionEventHandler m_OnStartExecutionDelegate;
        public IPartProgramEvents_OnEndExecutionEventHandler m_OnEndExecutionDelegate;
        public IPartProgramEvents_OnAddObjectEventHandler m_OnAddObjectDelegate;
        public IPartProgramEvents_OnExecuteDialogErrorMsgEventHandler m_OnExecuteDialogErrorMsgDelegate;
        public IPartProgramEvents_OnExecuteDialogStatusMsgEventHandler m_OnExecuteDialogStatusMsgDelegate;
        public IPartProgramEvents_OnObjectAboutToExecute2EventHandler m_OnObjectAboutToExecute2Delegate;
        public IPartProgramEvents_OnObjectExecuted2EventHandler m_OnObjectExecuted2Delegate;
        public IPartProgramEvents_OnGuessEventHandler m_OnGuessDelegate;
        public IPartProgramEvents_OnStartCollisionDetectEventHandler m_OnStartCollisionDetectDelegate;
        public IPartProgramEvents_OnAddCollisionDetectedEventHandler m_OnAddCollisionDetectedDelegate;
        public IPartProgramEvents_OnEndCollisionDetectEventHandler m_OnEndCollisionDetectDelegate;
        public IPartProgramEvents_OnReportPrintStartEventHandler m_OnReportPrintStartDelegate;
        public IPartProgramEvents_OnReportPrintEndEventHandler m_OnReportPrintEndDelegate;
        /// <summary>
        /// The constructor sets this to zero, and no method here reads or changes it; it is public
        /// so code outside the class can keep an integer with the helper.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Every forwarding method follows this pattern: test the field, then call it, so an
        /// unassigned handler makes the call a no-op instead of a NullReferenceException.
        /// </summary>
        public void OnObjectAboutToExecute(Command a)
        {
            if (this.m_OnObjectAboutToExecuteDelegate != null)
            {
                this.m_OnObjectAboutToExecuteDelegate(a);
            }
        }

        public void OnObjectExecuted(Command a)
        {
            if (this.m_OnObjectExecutedDelegate != null)
            {
                this.m_OnObjectExecutedDelegate(a);
            }
        }

        /// <summary>
        /// Parameterless events such as this one just signal that something happened; the handler
        /// receives no data.
        /// </summary>
        public void OnStartExecution()
        {
            if (this.m_OnStartExecutionDelegate != null)
            {
                this.m_OnStartExecutionDelegate();
            }
        }

        /// <summary>
        /// The integer is passed through as received; no range check or translation is applied
        /// here.
        /// </summary>
        public void OnEndExecution(int a)
        {
            if (this.m_OnEndExecutionDelegate != null)
            {
                this.m_OnEndExecutionDelegate(a);
            }
        }

        public void OnAddObject(Command a)
        {
            if (this.m_OnAddObjectDelegate != null)
            {
                this.m_OnAddObjectDelegate(a);
            }
        }

        public void OnExecuteDialogErrorMsg(string a)
        {
            if (this.m_OnExecuteDialogErrorMsgDelegate != null)
            {
                this.m_OnExecuteDialogErrorMsgDelegate(a);
            }
        }

        public void OnExecuteDialogStatusMsg(string a)
        {
            if (this.m_OnExecuteDialogStatusMsgDelegate != null)
            {
                this.m_OnExecuteDialogStatusMsgDelegate(a);
            }
        }

        /// <summary>
        /// Both arguments go to the handler in the same order they arrived, so the delegate
        /// signature must keep the Command first and the integer second.
        /// </summary>
        public void OnObjectAboutToExecute2(Command a, int b)
        {
            if (this.m_OnObjectAboutToExecute2Delegate != null)
            {
                this.m_OnObjectAboutToExecute2Delegate(a, b);
            }
        }

        public void OnObjectExecuted2(Command a, int b)
        {
            if (this.m_OnObjectExecuted2Delegate != null)
            {
                this.m_OnObjectExecuted2Delegate(a, b);
            }
        }

        public void OnGuess(Command a, int b)
        {
            if (this.m_OnGuessDelegate != null)
            {
                this.m_OnGuessDelegate(a, b);
            }
        }

        public void OnStartCollisionDetect()
        {
            if (this.m_OnStartCollisionDetectDelegate != null)
            {
                this.m_OnStartCollisionDetectDelegate();
            }
        }

        /// <summary>
        /// Collision events come as a start call, per-item calls carrying a Command, then an end
        /// call with an integer, each routed to its own field.
        /// </summary>
        public void OnAddCollisionDetected(Command a)
        {
            if (this.m_OnAddCollisionDetectedDelegate != null)
            {
                this.m_OnAddCollisionDetectedDelegate(a);
            }
        }

        public void OnEndCollisionDetect(int a)
        {
            if (this.m_OnEndCollisionDetectDelegate != null)
            {
                this.m_OnEndCollisionDetectDelegate(a);
            }
        }

        public void OnReportPrintStart()
        {
            if (this.m_OnReportPrintStartDelegate != null)
            {
                this.m_OnReportPrintStartDelegate();
            }
        }

        /// <summary>
        /// The bool is forwarded exactly as given, so the handler sees the same true or false
        /// value.
        /// </summary>
        public void OnReportPrintEnd(bool a)
        {
            if (this.m_OnReportPrintEndDelegate != null)
            {
                this.m_OnReportPrintEndDelegate(a);
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create a helper; outside
        /// code gets it only once it has been made.
        /// </summary>
        internal IPartProgramEvents_SinkHelper()
        {
            // Every field starts cleared, so each incoming event is ignored until a delegate is
            // assigned to the matching field.
            this.m_dwCookie = 0;
            this.m_OnObjectAboutToExecuteDelegate = null;
            this.m_OnObjectExecutedDelegate = null;
            this.m_OnStartExecutionDelegate = null;
            this.m_OnEndExecutionDelegate = null;
            this.m_OnAddObjectDelegate = null;
            this.m_OnExecuteDialogErrorMsgDelegate = null;
            this.m_OnExecuteDialogStatusMsgDelegate = null;
            this.m_OnObjectAboutToExecute2Delegate = null;
            this.m_OnObjectExecuted2Delegate = null;
            this.m_OnGuessDelegate = null;
            this.m_OnStartCollisionDetectDelegate = null;
            this.m_OnAddCollisionDetectedDelegate = null;
            this.m_OnEndCollisionDetectDelegate = null;
            this.m_OnReportPrintStartDelegate = null;
            this.m_OnReportPrintEndDelegate = null;
        }
    }
}
