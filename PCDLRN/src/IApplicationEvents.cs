/*
 * Declares the managed view of a COM dispatch interface with 44 notification members, plus a set
 * of delegate types whose parameter lists repeat those of some of those members. Because the
 * interface is imported and dispatch-only, each call is made through IDispatch::Invoke using the
 * member's DispId. The numbers 1 to 44 and the argument positions, not the order of declaration,
 * tie a call to a method. Object arguments cross the boundary as COM interface pointers and text
 * as BSTRs, as their MarshalAs hints state. The delegates are hidden from COM and used only on the
 * managed side, where each takes exactly the arguments of the same-named interface method.
 */
namespace PCDLRN {
    
    
    /// <summary>
    /// ComImport marks this as an existing COM type, so the runtime uses the Guid below as the
    /// interface ID instead of deriving one. That value must equal the server's own ID, or the
    /// runtime will not match this type to the server's interface. InterfaceIsIDispatch together
    /// with FDispatchable makes it a pure dispinterface: no vtable slots are relied on, and every
    /// member is reached by DispId through Invoke.
    /// </summary>
    [System.Runtime.InteropServices.ComImportAttribute()]
    [System.Runtime.InteropServices.InterfaceTypeAttribute(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.GuidAttribute("BB208E07-C78F-11D3-91B7-00C04F796327")]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IApplicationEvents {
        
        /// <summary>
        /// Every member repeats the same three attributes. The DispId is the only link to the
        /// server's member. PreserveSig stops the runtime from rewriting the signature around a
        /// hidden HRESULT. InternalCall states that the method has no IL body of its own. A new
        /// member must take an unused DispId and copy the other two attributes, because a reused
        /// number would send an Invoke to the wrong method.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnObjectAboutToExecute(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Command Cmmd);
        
        /// <summary>
        /// Takes the same two arguments, in the same order, as DispId 1. Code that handles both
        /// calls can therefore share one routine over the PartProgram and Command pair.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnObjectExecuted(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Command Cmmd);
        
        /// <summary>
        /// Receives only the part program object, as an interface pointer. There is no Command
        /// argument, unlike DispIds 1 and 2.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnStartExecution(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
        
        /// <summary>
        /// TerminationType crosses as a plain 32-bit integer with no marshaling hint. The meaning
        /// of its values is not defined anywhere in these declarations, so handlers should not
        /// assume a fixed set.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnEndExecution(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    int TerminationType);
        
        /// <summary>
        /// The second parameter is named Command, the same as its type. C# accepts this in a
        /// declaration. The delegate IApplicationEvents_OnAddObjectEventHandler keeps the same name
        /// and order, so the two stay interchangeable in shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnAddObject(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Command Command);
        
        /// <summary>
        /// DispIds 6, 7 and 8 share one shape: a single PartProgram passed as an interface pointer.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOpenPartProgram(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
        
        /// <summary>
        /// This is the one-argument close call. DispId 24 declares a separate form with an extra
        /// bool. Both DispIds can exist side by side because each has its own number.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClosePartProgram(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
        
        [System.Runtime.InteropServices.DispIdAttribute(8)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnSavePartProgram(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
        
        /// <summary>
        /// Msg is marshaled as a BSTR, the length-prefixed COM string. A null BSTR from the caller
        /// becomes a null managed string, so Msg may be null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(9)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnUpdateStatusMessage(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Msg);
        
        /// <summary>
        /// Dispatch arguments are matched by position. Reordering any of the six int parameters
        /// here, or in the matching delegate, would silently swap their values instead of failing.
        /// The window handle travels as a 32-bit int, and the button IDs and DefaultBtn are plain
        /// integers with no stated range.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(10)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOpenRemotePanelDialog(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    int DialogId, 
                    int hWnd, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message, 
                    int BtnId1, 
                    int BtnId2, 
                    int BtnId3, 
                    int BtnId4, 
                    int DefaultBtn);
        
        /// <summary>
        /// DispIds 11 and 12 mirror each other, each passing only the PartProgram. Their pairing is
        /// by name only; nothing in the declarations ties one call to the other.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(11)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnConnectSlave(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
        
        [System.Runtime.InteropServices.DispIdAttribute(12)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDisconnectSlave(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
        
        /// <summary>
        /// This is DispId 1 with a third int Arm argument appended after PartProg and Cmmd. Because
        /// it has its own DispId, 13, it coexists with the two-argument form rather than replacing
        /// it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(13)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnObjectAboutToExecute2(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Command Cmmd, 
                    int Arm);
        
        /// <summary>
        /// This is DispId 2 with the same appended int Arm. Its argument order matches DispId 13,
        /// so the two extended forms line up the way DispIds 1 and 2 do.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(14)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnObjectExecuted2(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Command Cmmd, 
                    int Arm);
        
        /// <summary>
        /// This matches DispId 10 except that BtnId5 is inserted before DefaultBtn. DefaultBtn
        /// therefore moves from the ninth argument to the tenth. Code that reads arguments by
        /// position must treat the two DispIds separately.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(15)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOpenRemotePanelDialog2(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    int DialogId, 
                    int hWnd, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message, 
                    int BtnId1, 
                    int BtnId2, 
                    int BtnId3, 
                    int BtnId4, 
                    int BtnId5, 
                    int DefaultBtn);
        
        /// <summary>
        /// There are five arguments. hClosedWnd is the window handle as a 32-bit int, and
        /// PushedBtnID is a plain integer. Message arrives as a BSTR, like the open forms at
        /// DispIds 10 and 15.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(16)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCloseRemotePanelDialog(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    int DialogId, 
                    int hClosedWnd, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message, 
                    int PushedBtnID);
        
        /// <summary>
        /// The only argument is a PCDMessageBox interface pointer. DispId 18 passes the same object
        /// plus the pushed button ID.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(17)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPCDMessageBoxOpen(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDMessageBox PCDMessageBox);
        
        /// <summary>
        /// This is the open call's argument with PushedBtnID added as a second, plain integer
        /// argument.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(18)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPCDMessageBoxClose(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDMessageBox PCDMessageBox, 
                    int PushedBtnID);
        
        /// <summary>
        /// DispIds 19 and 20 take the same single ExecutionWindow interface pointer. DispId 23 adds
        /// a button ID to that shape.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(19)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnOpenExecutionDialog(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExecutionWindow ExecutionWindow);
        
        [System.Runtime.InteropServices.DispIdAttribute(20)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCloseExecutionDialog(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExecutionWindow ExecutionWindow);
        
        /// <summary>
        /// There is a single CommentInputDialog interface pointer. The close form at DispId 22
        /// appends PushedBtnID, following the same pattern as the message box pair at 17 and 18.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(21)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCommentInputDialogOpen(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CommentInputDialog CommentInputDialog);
        
        /// <summary>
        /// PushedBtnID follows the dialog object. This is the same two-argument layout used at
        /// DispIds 18 and 23.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(22)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCommentInputDialogClose(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CommentInputDialog CommentInputDialog, 
                    int PushedBtnID);
        
        /// <summary>
        /// This call takes the ExecutionWindow plus an int button ID, which is the same layout as
        /// DispId 22 but with a different object type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(23)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnExecutionDialogButton(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExecutionWindow ExecutionWindow, 
                    int PushedBtnID);
        
        /// <summary>
        /// notFileQuit has no MarshalAs hint. Through Invoke it arrives inside a VARIANT as a
        /// VARIANT_BOOL, and the runtime converts it to a managed bool. It is appended after
        /// PartProg, so the first argument matches DispId 7.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(24)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClosePartProgram2(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    bool notFileQuit);
        
        /// <summary>
        /// There is a single QuickFeatureSelection interface pointer. No other member takes this
        /// type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(25)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnQuickFeatureSelection(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuickFeatureSelection QuickFeatureSelection);
        
        /// <summary>
        /// DispIds 26 and 27 both carry one DmisDialog interface pointer. The parameter is named
        /// Dialog, not after its type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(26)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDialogOpen(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DmisDialog Dialog);
        
        [System.Runtime.InteropServices.DispIdAttribute(27)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnDialogClose(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DmisDialog Dialog);
        
        /// <summary>
        /// DispIds 28 and 29 pass a single PropertySheetDialog interface pointer. The parameter has
        /// the same name as its type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(28)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPropertySheetOpen(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PropertySheetDialog PropertySheetDialog);
        
        [System.Runtime.InteropServices.DispIdAttribute(29)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnPropertySheetClose(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PropertySheetDialog PropertySheetDialog);
        
        /// <summary>
        /// DispIds 30 to 34 each take one Machine interface pointer and nothing else. A handler can
        /// tell them apart only by which member was invoked.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(30)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMachineConnecting(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
        
        /// <summary>
        /// This has the same single Machine argument as DispId 30.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(31)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMachineConnected(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
        
        /// <summary>
        /// This has the same single Machine argument as DispId 30. No timing value is passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(32)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMachineConnectionTimeOut(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
        
        /// <summary>
        /// This has the same single Machine argument as DispId 30.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(33)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMachineDisconnecting(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
        
        /// <summary>
        /// This has the same single Machine argument as DispId 30.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(34)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnMachineHomingStarted(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
        
        /// <summary>
        /// The only argument is the PartProgram. The end call at DispId 36 adds a bool after it.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(35)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnReportPrintStart(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
        
        /// <summary>
        /// reportStatus is a bool with no MarshalAs hint. Like notFileQuit at DispId 24, it arrives
        /// as a VARIANT_BOOL and is converted by the runtime.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(36)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnReportPrintEnd(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    bool reportStatus);
        
        /// <summary>
        /// XYZ and IJK share the PointData type. Swapping their order in a declaration would
        /// compile and marshal without error while exchanging the two values.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(37)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnJogProbePoint(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData XYZ, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData IJK);
        
        /// <summary>
        /// TipID is a BSTR between two interface pointers. TipABC is a PointData like the jog
        /// arguments at DispId 37, though under a different name.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(38)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnWristRotated(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TipID, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData TipABC);
        
        /// <summary>
        /// Angle is a double and Direction a 32-bit int. The units and direction codes are not
        /// stated in these declarations.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(39)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRotaryTableRotated(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine, 
                    double Angle, 
                    int Direction);
        
        /// <summary>
        /// There are two angle and direction pairs, W first and then V, alternating double and int.
        /// Because the types alternate, swapping W and V as whole pairs would still type-check.
        /// Keeping this order matters.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(40)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnRotaryTableRotated2(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine, 
                    double AngleW, 
                    int DirectionW, 
                    double AngleV, 
                    int DirectionV);
        
        /// <summary>
        /// OldProbeName comes before NewProbeName, and both are BSTRs, so swapping them would go
        /// unnoticed by marshaling. The two counts after them are plain 32-bit ints.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(41)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLoadProbe(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OldProbeName, 
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewProbeName, 
                    int NumPickUps, 
                    int NumDropOffs);
        
        /// <summary>
        /// The only argument is the Machine interface pointer. No matrix values are passed.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(42)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnLowLevelMatrixChanged(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
        
        /// <summary>
        /// This is the only member with no interface-pointer or string argument. UserExit crosses
        /// as a VARIANT_BOOL converted to bool, and LockObjectCount as a plain 32-bit int.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(43)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnClosingApplication(
                    bool UserExit, 
                    int LockObjectCount);
        
        /// <summary>
        /// DispId 44 is the highest number in use. The numbers run 1 to 44 with no gaps or repeats.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(44)]
        [System.Runtime.InteropServices.PreserveSigAttribute()]
        [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        void OnCreatePartProgram(
                    [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
    }
    
    /// <summary>
    /// This delegate repeats OnAddObject's parameters, MarshalAs hints included. ComVisible(false)
    /// keeps it and the delegates below out of what COM sees. The delegates are sorted by name in
    /// ordinal order, which places each form with a 2 in its name before its base form.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnAddObjectEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Command Command);
    
    /// <summary>
    /// This has the single ExecutionWindow argument of DispId 20.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnCloseExecutionDialogEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExecutionWindow ExecutionWindow);

    /// <summary>
    /// This matches DispId 24, including the bool notFileQuit. It is a distinct type from the
    /// one-argument delegate that follows, so a handler of one cannot be stored as the other.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnClosePartProgram2EventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
        bool notFileQuit);
    
    /// <summary>
    /// This matches DispId 7: a single PartProgram.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnClosePartProgramEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
    
    /// <summary>
    /// This matches DispId 16 argument for argument: five parameters, with Message as a BSTR in
    /// fourth place.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnCloseRemotePanelDialogEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
        int DialogId, 
        int hClosedWnd, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message, 
        int PushedBtnID);
    
    /// <summary>
    /// This matches DispId 43. It is the only delegate here with no object or string parameter.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnClosingApplicationEventHandler(
        bool UserExit, 
        int LockObjectCount);
    
    /// <summary>
    /// This matches DispId 22: the dialog object, then the pushed button ID.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnCommentInputDialogCloseEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CommentInputDialog CommentInputDialog, 
        int PushedBtnID);
    
    /// <summary>
    /// This matches DispId 21.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnCommentInputDialogOpenEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] CommentInputDialog CommentInputDialog);
    
    /// <summary>
    /// This matches DispId 11.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnConnectSlaveEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
    
    /// <summary>
    /// This matches DispId 44.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnCreatePartProgramEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
    
    /// <summary>
    /// This matches DispId 27. It has the same shape as the open delegate below but is a separate
    /// type.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnDialogCloseEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DmisDialog Dialog);
    
    /// <summary>
    /// This matches DispId 26.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnDialogOpenEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] DmisDialog Dialog);
    
    /// <summary>
    /// This matches DispId 12.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnDisconnectSlaveEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
    
    /// <summary>
    /// This matches DispId 4. TerminationType is again a plain int.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnEndExecutionEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
        int TerminationType);
    
    /// <summary>
    /// This matches DispId 23: the ExecutionWindow, then the button ID.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnExecutionDialogButtonEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExecutionWindow ExecutionWindow, 
        int PushedBtnID);
    
    /// <summary>
    /// This matches DispId 37. XYZ precedes IJK, as in the interface, and both are PointData.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnJogProbePointEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData XYZ, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData IJK);
    
    /// <summary>
    /// This matches DispId 41, with both names as BSTRs and both counts as ints, in the same order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnLoadProbeEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string OldProbeName, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string NewProbeName, 
        int NumPickUps, 
        int NumDropOffs);
    
    /// <summary>
    /// This matches DispId 42.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnLowLevelMatrixChangedEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
    
    /// <summary>
    /// This delegate and the four that follow each take one Machine. They match DispIds 31, 30, 32,
    /// 33 and 34 respectively, in name order rather than DispId order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnMachineConnectedEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
    
    /// <summary>
    /// This matches DispId 30.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnMachineConnectingEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
    
    /// <summary>
    /// This matches DispId 32.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnMachineConnectionTimeOutEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
    
    /// <summary>
    /// This matches DispId 33.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnMachineDisconnectingEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
    
    /// <summary>
    /// This matches DispId 34.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnMachineHomingStartedEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine);
    
    /// <summary>
    /// This matches DispId 13, with the extra int Arm in third place.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnObjectAboutToExecute2EventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Command Cmmd, 
        int Arm);
    
    /// <summary>
    /// This matches DispId 1, the two-argument form without Arm.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnObjectAboutToExecuteEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Command Cmmd);
    
    /// <summary>
    /// This matches DispId 14, again with Arm appended.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnObjectExecuted2EventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Command Cmmd, 
        int Arm);

    /// <summary>
    /// This matches DispId 2.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnObjectExecutedEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Command Cmmd);
    
    /// <summary>
    /// This matches DispId 19.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnOpenExecutionDialogEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ExecutionWindow ExecutionWindow);
    
    /// <summary>
    /// This matches DispId 6.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnOpenPartProgramEventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
    
    /// <summary>
    /// This matches DispId 15. It has ten parameters, with BtnId5 before DefaultBtn, so DefaultBtn
    /// is tenth, as in the interface method.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnOpenRemotePanelDialog2EventHandler(
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, 
        int DialogId, 
        int hWnd, 
        [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message, 
        int BtnId1, 
        int BtnId2, 
        int BtnId3, 
        int BtnId4, 
        int BtnId5, 
        int DefaultBtn);
}
