/*
 * Receives calls on the IApplicationEvents interface and passes each one to a matching public
 * delegate field. Managed code reacts to application, part program, machine, dialog and report
 * events by assigning handlers to those fields. Every interface method follows one pattern: if its
 * own field holds a delegate, it calls that delegate with the same arguments in the same order;
 * otherwise the call does nothing. The 44 fields are independent, and all of them are null after
 * construction. No event reaches any handler until code in the same assembly creates the helper
 * and sets the fields it needs.
 */
using System;
using System.Runtime.InteropServices;

namespace PCDLRN
{
    /// <summary>
    /// With ClassInterfaceType.None, no class interface is generated for COM, so COM callers reach
    /// this object only through the interfaces it implements, here IApplicationEvents.
    /// </summary>
    [ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class IApplicationEvents_SinkHelper : IApplicationEvents
    {
        /// <summary>
        /// There is one public field per interface method, each typed to that event's handler
        /// delegate. Assigning a field replaces any earlier handler. Combining delegates with +=
        /// makes the method run all of them in invocation-list order, and if one throws, the ones
        /// after it do not run.
        /// </summary>
        public IApplicationEvents_OnJogProbePointEventHandler m_OnJogProbePointDelegate;
        public IApplicationEvents_OnWristRotatedEventHandler m_OnWristRotatedDelegate;
        /// <summary>
        /// Kept apart from the field below: a handler set here runs only for OnRotaryTableRotated,
        /// and one set on m_OnRotaryTableRotated2Delegate runs only for the five-argument version.
        /// Code that wants both must set both.
        /// </summary>
        public IApplicationEvents_OnRotaryTableRotatedEventHandler m_OnRotaryTableRotatedDelegate;
        public IApplicationEvents_OnRotaryTableRotated2EventHandler m_OnRotaryTableRotated2Delegate;
        public IApplicationEvents_OnLoadProbeEventHandler m_OnLoadProbeDelegate;
        public IApplicationEvents_OnLowLevelMatrixChangedEventHandler m_OnLowLevelMatrixChangedDelegate;
        public IApplicationEvents_OnClosingApplicationEventHandler m_OnClosingApplicationDelegate;
        public IApplicationEvents_OnCreatePartProgramEventHandler m_OnCreatePartProgramDelegate;
        /// <summary>
        /// The execution events are split the same way: OnObjectAboutToExecute and
        /// OnObjectAboutToExecute2 each read only their own field, as do OnObjectExecuted and
        /// OnObjectExecuted2.
        /// </summary>
        public IApplicationEvents_OnObjectAboutToExecuteEventHandler m_OnObjectAboutToExecuteDelegate;
        public IApplicationEvents_OnObjectExecutedEventHandler m_OnObjectExecutedDelegate;
        public IApplicationEvents_OnStartExecutionEventHandler m_OnStartExecutionDelegate;
        public IApplicationEvents_OnEndExecutionEventHandler m_OnEndExecutionDelegate;
        public IApplicationEvents_OnAddObjectEventHandler m_OnAddObjectDelegate;
        public IApplicationEvents_OnOpenPartProgramEventHandler m_OnOpenPartProgramDelegate;
        /// <summary>
        /// OnClosePartProgram and OnClosePartProgram2 likewise call separate handlers; setting one
        /// leaves the other null.
        /// </summary>
        public IApplicationEvents_OnClosePartProgramEventHandler m_OnClosePartProgramDelegate;
        public IApplicationEvents_OnSavePartProgramEventHandler m_OnSavePartProgramDelegate;
        public IApplicationEvents_OnUpdateStatusMessageEventHandler m_OnUpdateStatusMessageDelegate;
        /// <summary>
        /// The nine-argument and ten-argument remote panel open events use separate fields, so a
        /// handler assigned here never runs for OnOpenRemotePanelDialog2.
        /// </summary>
        public IApplicationEvents_OnOpenRemotePanelDialogEventHandler m_OnOpenRemotePanelDialogDelegate;
        public IApplicationEvents_OnConnectSlaveEventHandler m_OnConnectSlaveDelegate;
        public IApplicationEvents_OnDisconnectSlaveEventHandler m_OnDisconnectSlaveDelegate;
        public IApplicationEvents_OnObjectAboutToExecute2EventHandler m_OnObjectAboutToExecute2Delegate;
        public IApplicationEvents_OnObjectExecuted2EventHandler m_OnObjectExecuted2Delegate;
        public IApplicationEvents_OnOpenRemotePanelDialog2EventHandler m_OnOpenRemotePanelDialog2Delegate;
        public IApplicationEvents_OnCloseRemotePanelDialogEventHandler m_OnCloseRemotePanelDialogDelegate;
        public IApplicationEvents_OnPCDMessageBoxOpenEventHandler m_OnPCDMessageBoxOpenDelegate;
        public IApplicationEvents_OnPCDMessageBoxCloseEventHandler m_OnPCDMessageBoxCloseDelegate;
        public IApplicationEvents_OnOpenExecutionDialogEventHandler m_OnOpenExecutionDialogDelegate;
        public IApplicationEvents_OnCloseExecutionDialogEventHandler m_OnCloseExecutionDialogDelegate;
        public IApplicationEvents_OnCommentInputDialogOpenEventHandler m_OnCommentInputDialogOpenDelegate;
        public IApplicationEvents_OnCommentInputDialogCloseEventHandler m_OnCommentInputDialogCloseDelegate;
        public IApplicationEvents_OnExecutionDialogButtonEventHandler m_OnExecutionDialogButtonDelegate;
        public IApplicationEvents_OnClosePartProgram2EventHandler m_OnClosePartProgram2Delegate;
        public IApplicationEvents_OnQuickFeatureSelectionEventHandler m_OnQuickFeatureSelectionDelegate;
        public IApplicationEvents_OnDialogOpenEventHandler m_OnDialogOpenDelegate;
        public IApplicationEvents_OnDialogCloseEventHandler m_OnDialogCloseDelegate;
        public IApplicationEvents_OnPropertySheetOpenEventHandler m_OnPropertySheetOpenDelegate;
        public IApplicationEvents_OnPropertySheetCloseEventHandler m_OnPropertySheetCloseDelegate;
        public IApplicationEvents_OnMachineConnectingEventHandler m_OnMachineConnectingDelegate;
        public IApplicationEvents_OnMachineConnectedEventHandler m_OnMachineConnectedDelegate;
        public IApplicationEvents_OnMachineConnectionTimeOutEventHandler m_OnMachineConnectionTimeOutDelegate;
        public IApplicationEvents_OnMachineDisconnectingEventHandler m_OnMachineDisconnectingDelegate;
        public IApplicationEvents_OnMachineHomingStartedEventHandler m_OnMachineHomingStartedDelegate;
        public IApplicationEvents_OnReportPrintStartEventHandler m_OnReportPrintStartDelegate;
        public IApplicationEvents_OnReportPrintEndEventHandler m_OnReportPrintEndDelegate;
        /// <summary>
        /// Public Int32 that the constructor sets to 0; nothing in this class reads or changes it
        /// afterwards, so it holds whatever outside code stores in it.
        /// </summary>
        public Int32 m_dwCookie;

        /// <summary>
        /// Each event method returns void, so a handler cannot pass a result back through it; when
        /// the field is null the method simply returns.
        /// </summary>
        public void OnJogProbePoint(PartProgram a, PointData b, PointData c)
        {
            if (null != m_OnJogProbePointDelegate)
            {
                // The arguments go through unchanged, and any exception the handler throws is not
                // caught here, so it leaves this method to its caller.
                m_OnJogProbePointDelegate(a, b, c);
            }
        }

        public void OnWristRotated(Machine a, String b, PointData c)
        {
            if (null != m_OnWristRotatedDelegate)
            {
                // The String b is forwarded as given, null included, with no check in between.
                m_OnWristRotatedDelegate(a, b, c);
            }
        }

        public void OnRotaryTableRotated(Machine a, double b, int c)
        {
            if (null != m_OnRotaryTableRotatedDelegate)
            {
                // The double b is passed on unchanged; no range or NaN check is made here.
                m_OnRotaryTableRotatedDelegate(a, b, c);
            }
        }

        public void OnRotaryTableRotated2(Machine a, double b, int c, double d, int e)
        {
            if (null != m_OnRotaryTableRotated2Delegate)
            {
                // All five arguments are passed by position, so the delegate type must declare
                // Machine, double, int, double, int in exactly this order.
                m_OnRotaryTableRotated2Delegate(a, b, c, d, e);
            }
        }

        public void OnLoadProbe(Machine a, String b, String c, int d, int e)
        {
            if (null != m_OnLoadProbeDelegate)
            {
                // Both strings and both ints reach the handler untouched; null strings are not
                // filtered out.
                m_OnLoadProbeDelegate(a, b, c, d, e);
            }
        }

        public void OnLowLevelMatrixChanged(Machine a)
        {
            if (null != m_OnLowLevelMatrixChangedDelegate)
            {
                m_OnLowLevelMatrixChangedDelegate(a);
            }
        }

        public void OnClosingApplication(bool a, int b)
        {
            if (null != m_OnClosingApplicationDelegate)
            {
                // Both parameters are passed by value, so a handler that changes a or b cannot
                // alter what the caller sees.
                m_OnClosingApplicationDelegate(a, b);
            }
        }

        public void OnCreatePartProgram(PartProgram a)
        {
            if (null != m_OnCreatePartProgramDelegate)
            {
                m_OnCreatePartProgramDelegate(a);
            }
        }

        public void OnObjectAboutToExecute(PartProgram a, Command b)
        {
            if (null != m_OnObjectAboutToExecuteDelegate)
            {
                // Only m_OnObjectAboutToExecuteDelegate is checked; a handler on the version with
                // the extra int does not run for this call.
                m_OnObjectAboutToExecuteDelegate(a, b);
            }
        }

        public void OnObjectExecuted(PartProgram a, Command b)
        {
            if (null != m_OnObjectExecutedDelegate)
            {
                m_OnObjectExecutedDelegate(a, b);
            }
        }

        public void OnStartExecution(PartProgram a)
        {
            if (null != m_OnStartExecutionDelegate)
            {
                m_OnStartExecutionDelegate(a);
            }
        }

        public void OnEndExecution(PartProgram a, int b)
        {
            if (null != m_OnEndExecutionDelegate)
            {
                // The int b reaches the handler as it is; no range check is made here.
                m_OnEndExecutionDelegate(a, b);
            }
        }

        public void OnAddObject(PartProgram a, Command b)
        {
            if (null != m_OnAddObjectDelegate)
            {
                m_OnAddObjectDelegate(a, b);
            }
        }

        public void OnOpenPartProgram(PartProgram a)
        {
            if (null != m_OnOpenPartProgramDelegate)
            {
                m_OnOpenPartProgramDelegate(a);
            }
        }

        public void OnClosePartProgram(PartProgram a)
        {
            if (null != m_OnClosePartProgramDelegate)
            {
                m_OnClosePartProgramDelegate(a);
            }
        }

        public void OnSavePartProgram(PartProgram a)
        {
            if (null != m_OnSavePartProgramDelegate)
            {
                m_OnSavePartProgramDelegate(a);
            }
        }

        public void OnUpdateStatusMessage(String a)
        {
            if (null != m_OnUpdateStatusMessageDelegate)
            {
                // A null or empty string is forwarded without any check, so handlers must cope
                // with both.
                m_OnUpdateStatusMessageDelegate(a);
            }
        }

        public void OnOpenRemotePanelDialog(PartProgram a, int b, int c, String d, int e, int f, int g, int h, int i)
        {
            if (null != m_OnOpenRemotePanelDialogDelegate)
            {
                // Nine arguments are passed on in declaration order: the delegate must accept
                // PartProgram, int, int, String, then five ints.
                m_OnOpenRemotePanelDialogDelegate(a, b, c, d, e, f, g, h, i);
            }
        }

        public void OnConnectSlave(PartProgram a)
        {
            if (null != m_OnConnectSlaveDelegate)
            {
                m_OnConnectSlaveDelegate(a);
            }
        }

        public void OnDisconnectSlave(PartProgram a)
        {
            if (null != m_OnDisconnectSlaveDelegate)
            {
                m_OnDisconnectSlaveDelegate(a);
            }
        }

        public void OnObjectAboutToExecute2(PartProgram a, Command b, int c)
        {
            if (null != m_OnObjectAboutToExecute2Delegate)
            {
                m_OnObjectAboutToExecute2Delegate(a, b, c);
            }
        }

        public void OnObjectExecuted2(PartProgram a, Command b, int c)
        {
            if (null != m_OnObjectExecuted2Delegate)
            {
                m_OnObjectExecuted2Delegate(a, b, c);
            }
        }

        public void OnOpenRemotePanelDialog2(PartProgram a, int b, int c, String d, int e, int f, int g, int h, int i, int j)
        {
            if (null != m_OnOpenRemotePanelDialog2Delegate)
            {
                // Same shape as OnOpenRemotePanelDialog with one more trailing int, but it reads
                // its own field, so the nine-argument handler is not called here.
                m_OnOpenRemotePanelDialog2Delegate(a, b, c, d, e, f, g, h, i, j);
            }
        }

        public void OnCloseRemotePanelDialog(PartProgram a, int b, int c, String d, int e)
        {
            if (null != m_OnCloseRemotePanelDialogDelegate)
            {
                // Takes the same first four parameter types as the open events plus one int; it
                // has its own field, independent of both open-dialog handlers.
                m_OnCloseRemotePanelDialogDelegate(a, b, c, d, e);
            }
        }

        public void OnPCDMessageBoxOpen(PCDMessageBox a)
        {
            if (null != m_OnPCDMessageBoxOpenDelegate)
            {
                m_OnPCDMessageBoxOpenDelegate(a);
            }
        }

        public void OnPCDMessageBoxClose(PCDMessageBox a, int b)
        {
            if (null != m_OnPCDMessageBoxCloseDelegate)
            {
                // The int b is forwarded as received; this class does not interpret or validate
                // it.
                m_OnPCDMessageBoxCloseDelegate(a, b);
            }
        }

        public void OnOpenExecutionDialog(ExecutionWindow a)
        {
            if (null != m_OnOpenExecutionDialogDelegate)
            {
                m_OnOpenExecutionDialogDelegate(a);
            }
        }

        public void OnCloseExecutionDialog(ExecutionWindow a)
        {
            if (null != m_OnCloseExecutionDialogDelegate)
            {
                m_OnCloseExecutionDialogDelegate(a);
            }
        }

        public void OnCommentInputDialogOpen(CommentInputDialog a)
        {
            if (null != m_OnCommentInputDialogOpenDelegate)
            {
                m_OnCommentInputDialogOpenDelegate(a);
            }
        }

        public void OnCommentInputDialogClose(CommentInputDialog a, int b)
        {
            if (null != m_OnCommentInputDialogCloseDelegate)
            {
                // As with the message box close event, the int b goes to the handler untouched.
                m_OnCommentInputDialogCloseDelegate(a, b);
            }
        }

        public void OnExecutionDialogButton(ExecutionWindow a, int b)
        {
            if (null != m_OnExecutionDialogButtonDelegate)
            {
                // The int b is passed straight through; a single handler sees every value the
                // caller sends.
                m_OnExecutionDialogButtonDelegate(a, b);
            }
        }

        public void OnClosePartProgram2(PartProgram a, bool b)
        {
            if (null != m_OnClosePartProgram2Delegate)
            {
                // The bool b goes to the handler by value, so changing it inside the handler has
                // no effect on the caller.
                m_OnClosePartProgram2Delegate(a, b);
            }
        }

        public void OnQuickFeatureSelection(QuickFeatureSelection a)
        {
            if (null != m_OnQuickFeatureSelectionDelegate)
            {
                m_OnQuickFeatureSelectionDelegate(a);
            }
        }

        /// <summary>
        /// OnDialogOpen and OnDialogClose take the same DmisDialog type but read separate fields,
        /// so one handler serves both only if it is assigned to each.
        /// </summary>
        public void OnDialogOpen(DmisDialog a)
        {
            if (null != m_OnDialogOpenDelegate)
            {
                m_OnDialogOpenDelegate(a);
            }
        }

        public void OnDialogClose(DmisDialog a)
        {
            if (null != m_OnDialogCloseDelegate)
            {
                m_OnDialogCloseDelegate(a);
            }
        }

        /// <summary>
        /// The property sheet open and close events follow the same split as the dialog events: one
        /// field each, both null until set.
        /// </summary>
        public void OnPropertySheetOpen(PropertySheetDialog a)
        {
            if (null != m_OnPropertySheetOpenDelegate)
            {
                m_OnPropertySheetOpenDelegate(a);
            }
        }

        public void OnPropertySheetClose(PropertySheetDialog a)
        {
            if (null != m_OnPropertySheetCloseDelegate)
            {
                m_OnPropertySheetCloseDelegate(a);
            }
        }

        /// <summary>
        /// The five machine events from here on each forward a single Machine argument and share no
        /// state, so their handlers can be set in any combination.
        /// </summary>
        public void OnMachineConnecting(Machine a)
        {
            if (null != m_OnMachineConnectingDelegate)
            {
                m_OnMachineConnectingDelegate(a);
            }
        }

        public void OnMachineConnected(Machine a)
        {
            if (null != m_OnMachineConnectedDelegate)
            {
                m_OnMachineConnectedDelegate(a);
            }
        }

        public void OnMachineConnectionTimeOut(Machine a)
        {
            if (null != m_OnMachineConnectionTimeOutDelegate)
            {
                m_OnMachineConnectionTimeOutDelegate(a);
            }
        }

        public void OnMachineDisconnecting(Machine a)
        {
            if (null != m_OnMachineDisconnectingDelegate)
            {
                m_OnMachineDisconnectingDelegate(a);
            }
        }

        public void OnMachineHomingStarted(Machine a)
        {
            if (null != m_OnMachineHomingStartedDelegate)
            {
                m_OnMachineHomingStartedDelegate(a);
            }
        }

        /// <summary>
        /// OnReportPrintStart and OnReportPrintEnd are separate fields; a handler on the start
        /// event is not told when printing ends unless the end field is set too.
        /// </summary>
        public void OnReportPrintStart(PartProgram a)
        {
            if (null != m_OnReportPrintStartDelegate)
            {
                m_OnReportPrintStartDelegate(a);
            }
        }

        public void OnReportPrintEnd(PartProgram a, bool b)
        {
            if (null != m_OnReportPrintEndDelegate)
            {
                // The bool b reaches the handler by value and unchanged.
                m_OnReportPrintEndDelegate(a, b);
            }
        }

        /// <summary>
        /// Internal, so only code in this assembly can create the helper; outside code can still
        /// assign the public fields on an instance it is given.
        /// </summary>
        internal IApplicationEvents_SinkHelper()
        {
            // Starting with the cookie at 0 and every handler null means a new helper ignores all
            // 44 events until fields are set.
            m_dwCookie = 0;
            // These assignments set each field to the null it already holds by default; handlers
            // must therefore be attached after construction, because nothing here takes them as
            // arguments.
            m_OnJogProbePointDelegate = null;
            m_OnWristRotatedDelegate = null;
            m_OnRotaryTableRotatedDelegate = null;
            m_OnRotaryTableRotated2Delegate = null;
            m_OnLoadProbeDelegate = null;
            m_OnLowLevelMatrixChangedDelegate = null;
            m_OnClosingApplicationDelegate = null;
            m_OnCreatePartProgramDelegate = null;
            m_OnObjectAboutToExecuteDelegate = null;
            m_OnObjectExecutedDelegate = null;
            m_OnStartExecutionDelegate = null;
            m_OnEndExecutionDelegate = null;
            m_OnAddObjectDelegate = null;
            m_OnOpenPartProgramDelegate = null;
            m_OnClosePartProgramDelegate = null;
            m_OnSavePartProgramDelegate = null;
            m_OnUpdateStatusMessageDelegate = null;
            m_OnOpenRemotePanelDialogDelegate = null;
            m_OnConnectSlaveDelegate = null;
            m_OnDisconnectSlaveDelegate = null;
            m_OnObjectAboutToExecute2Delegate = null;
            m_OnObjectExecuted2Delegate = null;
            m_OnOpenRemotePanelDialog2Delegate = null;
            m_OnCloseRemotePanelDialogDelegate = null;
            m_OnPCDMessageBoxOpenDelegate = null;
            m_OnPCDMessageBoxCloseDelegate = null;
            m_OnOpenExecutionDialogDelegate = null;
            m_OnCloseExecutionDialogDelegate = null;
            m_OnCommentInputDialogOpenDelegate = null;
            m_OnCommentInputDialogCloseDelegate = null;
            m_OnExecutionDialogButtonDelegate = null;
            m_OnClosePartProgram2Delegate = null;
            m_OnQuickFeatureSelectionDelegate = null;
            m_OnDialogOpenDelegate = null;
            m_OnDialogCloseDelegate = null;
            m_OnPropertySheetOpenDelegate = null;
            m_OnPropertySheetCloseDelegate = null;
            m_OnMachineConnectingDelegate = null;
            m_OnMachineConnectedDelegate = null;
            m_OnMachineConnectionTimeOutDelegate = null;
            m_OnMachineDisconnectingDelegate = null;
            m_OnMachineHomingStartedDelegate = null;
            m_OnReportPrintStartDelegate = null;
            m_OnReportPrintEndDelegate = null;
        }
    };
}
