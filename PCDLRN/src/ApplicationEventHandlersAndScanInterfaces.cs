/*
 * Declares the managed side of a COM automation boundary: delegate types that receive application
 * events, and dispatch-only interfaces through which managed code drives application settings,
 * numeric arrays, index sets, basic and blade scans, and bundled stations. Each interface is
 * imported by GUID and declared IDispatch-only, so every call goes through IDispatch::Invoke by
 * its DispId rather than by vtable slot. Member order inside an interface therefore does not
 * matter, but each DispId must equal the server's number. Values cross as COM types: interface
 * pointers for objects, BSTR for strings and VARIANT for the object-typed values. Objects such as
 * PartProgram, Machine and PointData flow between the event handlers and the interface calls.
 */
namespace PCDLRN {
    /// <summary>
    /// ComVisible(false) keeps these delegate types out of what is exported to COM. The MarshalAs
    /// attributes say how arguments arrive: Interface for object pointers and BStr for strings,
    /// while int, double and bool pass by value. The four button identifiers and the default are
    /// separate int parameters rather than an array, so a handler must take all nine arguments in
    /// exactly this order.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnOpenRemotePanelDialogEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, int DialogId, int hWnd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Message, int BtnId1, int BtnId2, int BtnId3, int BtnId4, int DefaultBtn);
    /// <summary>
    /// Unlike the open handler that follows, the close form also carries PushedBtnID as a raw int
    /// with no enum type, so its meaning comes from the server alone.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnPCDMessageBoxCloseEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDMessageBox PCDMessageBox, int PushedBtnID);
    /// <summary>
    /// Receives only the message box interface pointer, with no button or result information.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnPCDMessageBoxOpenEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDMessageBox PCDMessageBox);
    /// <summary>
    /// The close and open handlers share one signature, so a single method can be attached to both
    /// events, but it cannot tell from its arguments which event fired.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnPropertySheetCloseEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PropertySheetDialog PropertySheetDialog);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnPropertySheetOpenEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PropertySheetDialog PropertySheetDialog);
    /// <summary>
    /// The only argument is the selection object itself; no PartProgram is passed alongside it.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnQuickFeatureSelectionEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] QuickFeatureSelection QuickFeatureSelection);
    /// <summary>
    /// The end event is the only report event that carries an outcome, as a bool, while the start
    /// handler on the next declaration receives just the program.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnReportPrintEndEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg, bool reportStatus);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnReportPrintStartEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
    /// <summary>
    /// Extends the single-axis form below with a second angle and direction pair, in the order
    /// Machine, W angle, W direction, V angle, V direction. Swapping the two pairs would still
    /// compile because both share the double and int types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnRotaryTableRotated2EventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine, double AngleW, int DirectionW, double AngleV, int DirectionV);
    /// <summary>
    /// Receives one angle as a double and one direction as an int, with no second axis.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnRotaryTableRotatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine, double Angle, int Direction);
    /// <summary>
    /// Save and start-execution handlers both take only the PartProgram interface pointer.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnSavePartProgramEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnStartExecutionEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PartProgram PartProg);
    /// <summary>
    /// The message arrives as a BSTR converted to a managed string. No PartProgram is passed, so a
    /// handler cannot tell from its arguments which program the status belongs to.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnUpdateStatusMessageEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Msg);
    /// <summary>
    /// The tip identifier crosses as a BSTR string, and the tip orientation arrives as a PointData
    /// interface pointer rather than as separate doubles.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public delegate void IApplicationEvents_OnWristRotatedEventHandler([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] Machine Machine, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string TipID, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData TipABC);

    /// <summary>
    /// ComImport with the GUID binds this interface to an existing COM object instead of a managed
    /// implementation. TypeLibType FDispatchable marks it as callable through IDispatch.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("6DCF14B7-782B-46FC-998C-648E8446F579")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IApplicationSettings {
        /// <summary>
        /// The MethodImpl flags mark the member as implemented outside managed code, with its
        /// signature kept as written, so there is no C# body to edit. DispId 9 is what routes the
        /// call and must stay equal to the server's number. The uint and int arguments are passed
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        void SetWarning(uint nIDPrompt, int set, uint nType, uint defaultVal);
    }

    /// <summary>
    /// Fronts an array of doubles held by the server and addressed by int position. SetSize sets
    /// the count, SetValue and GetValue write and read one position, and GetSize reads the count
    /// back. Nothing on this side checks a position against the size before the call.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F7AA5E3C-0B88-4A1C-ADB7-382AFE884894")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IArray {
        /// <summary>
        /// Returns nothing, so a caller that needs to confirm the new size has to follow with
        /// GetSize.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        void SetSize(int NewSize);
        /// <summary>
        /// No success flag is returned, unlike the bool-returning members of IArrayIndex, so a
        /// rejected position cannot be seen in the result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        void SetValue(int ArrayPosition, double NewValue);
        /// <summary>
        /// The double result is the only output; there is no flag or out-parameter beside it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        double GetValue(int ArrayPosition);
        /// <summary>
        /// DispIds in this interface run 1 to 4 in declaration order. Adding a member needs a
        /// DispId that the server itself knows.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        int GetSize();
    }

    /// <summary>
    /// Holds a list of index sets, each with a lower and an upper int bound, and selects a set by
    /// an int index. Add, set and remove calls return bool, while the two getters return the bound
    /// itself and carry no success flag.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("75EF6198-A979-11D2-9158-00C04F796327")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IArrayIndex {
        /// <summary>
        /// Both bounds are given in one call; a set covering 1 to 10 is added with LowerBound 1 and
        /// UpperBound 10. Nothing here checks the order of the two bounds before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(1)]
        bool AddIndexSet(int LowerBound, int UpperBound);
        /// <summary>
        /// Changes the upper bound of the set chosen by index. The bool is the server's answer to
        /// that change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(2)]
        bool SetUpperBound(int index, int UpperBound);
        /// <summary>
        /// Mirrors SetUpperBound, with the same index argument and bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(3)]
        bool SetLowerBound(int index, int LowerBound);
        /// <summary>
        /// Removes the set at the given index and returns the server's bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(4)]
        bool RemoveIndexSet(int index);
        /// <summary>
        /// Returns the bound directly as an int, so the result carries no separate sign of success
        /// for a bad index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(5)]
        int GetLowerBound(int index);
        /// <summary>
        /// Mirrors GetLowerBound for the upper end of the set.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        int GetUpperBound(int index);
    }

    /// <summary>
    /// Configures and builds a basic scan through groups of parameters: method, boundary condition,
    /// nominals, filter, hits, the top-level codes and the method point data. Each group has a Set
    /// and a Get call. Setters take values, while getters take ref arguments that the server fills;
    /// both return bool. CreateBasicScan and GenerateScan take no arguments, so they act on
    /// whatever state the earlier calls have stored.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("6DD103A4-28C4-11D2-910D-00C04F796327")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBasicScan {
        /// <summary>
        /// The seven values go in one call, so changing one of them means passing all the others
        /// again. A caller usually does this by reading them first with GetMethodParams. bIn is
        /// typed by ENUM_SCAN_INOUT_TYPES, while the remaining values are bool, int or double.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(18)]
        bool SetMethodParams(ENUM_SCAN_INOUT_TYPES bIn, bool bCenteringType, int nCenteringDirection, double dDiameter, double dArcAngle, double dDepth, double dPitch);
        /// <summary>
        /// The ref arguments must be initialised variables owned by the caller. The server's values
        /// are read from them after the call, with the bool result returned alongside.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(19)]
        bool GetMethodParams(ref ENUM_SCAN_INOUT_TYPES bIn, ref bool bCenteringType, ref int nCenteringDirection, ref double dDiameter, ref double dArcAngle, ref double dDepth, ref double dPitch);
        /// <summary>
        /// The argument order matches SetBoundaryConditionParams below, so values read here can be
        /// passed back in the same positions.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(20)]
        bool GetBoundaryConditionParams(ref int nCrossings, ref double dRadius, ref double dHalfAngle);
        /// <summary>
        /// Takes the crossing count as an int and the radius and half angle as doubles, all in one
        /// call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(21)]
        bool SetBoundaryConditionParams(int nCrossings, double dRadius, double dHalfAngle);
        /// <summary>
        /// The three doubles are set together. Their order matches GetNomsParams, so a
        /// read-modify-write keeps the positions aligned.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(22)]
        bool SetNomsParams(double dFindNomsTolerance, double dSurfaceThickness, double dEdgeThickness);
        /// <summary>
        /// Fills the three ref doubles in the same order that SetNomsParams takes them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(23)]
        bool GetNomsParams(ref double dFindNomsTolerance, ref double dSurfaceThickness, ref double dEdgeThickness);
        /// <summary>
        /// Six values are set in one call, in the same order that GetFilterParams uses further
        /// down. nAxis is the only int among them; the rest are doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(24)]
        bool SetFilterParams(double dCutAxisLocation, int nAxis, double dMaxIncrement, double dMinIncrement, double dMaxAngle, double dMinAngle);
        /// <summary>
        /// The two sample counts come first as ints, followed by spacing, indent and depth as
        /// doubles.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(25)]
        bool SetHitParams(int nInitSamples, int nPermSamples, double dSpacer, double dIndent, double dDepth);
        /// <summary>
        /// Reads back the same five values, by reference, in the order SetHitParams takes them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(26)]
        bool GetHitParams(ref int nInitSamples, ref int nPermSamples, ref double dSpacer, ref double dIndent, ref double dDepth);
        /// <summary>
        /// Declared after GetHitParams even though it pairs with SetFilterParams. With IDispatch
        /// routing only the DispId matters, so the position in the interface has no effect.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(27)]
        bool GetFilterParams(ref double dCutAxisLocation, ref int nAxis, ref double dMaxIncrement, ref double dMinIncrement, ref double dMaxAngle, ref double dMinAngle);
        /// <summary>
        /// Takes six plain ints with no enum type to limit them. A value the server does not accept
        /// can only show up in the bool result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(28)]
        bool SetParams(int Method, int Filter, int OperationMode, int HitType, int NominalMode, int BoundaryCondition);
        /// <summary>
        /// Fills six ref ints in the same order as SetParams, so the result of a read can be passed
        /// straight back after a change.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(29)]
        bool GetParams(ref int Method, ref int Filter, ref int OperationMode, ref int HitType, ref int NominalMode, ref int BoundaryCondition);
        /// <summary>
        /// Takes seven PointData interface pointers in a fixed order, from start and end to the cut
        /// plane. A wrong order still compiles because all seven share one type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(30)]
        bool SetMethodPointData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodStart, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodEnd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodInitTouch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodEndTouch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodInitDir, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodInitTopSurf, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodCutPlane);
        /// <summary>
        /// Unlike the other getters, these arguments are not ref, so the server cannot hand back
        /// new objects. The caller must pass seven existing PointData instances, and any result can
        /// only arrive as changes to those objects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(31)]
        bool GetMethodPointData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodStart, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodEnd, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodInitTouch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodEndTouch, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodInitDir, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodInitTopSurf, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PointData MethodCutPlane);
        /// <summary>
        /// Takes no arguments, so it works from the parameters already set on this object. The set
        /// calls must come first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(32)]
        bool CreateBasicScan();
        /// <summary>
        /// Returns the coordinates of the point at index through three ref doubles, plus a bool
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(33)]
        bool GetBoundaryPoint(int index, ref double X, ref double Y, ref double Z);
        /// <summary>
        /// Writes one point's X, Y and Z at the given index in a single call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(34)]
        bool SetBoundaryPoint(int index, double X, double Y, double Z);
        /// <summary>
        /// Appends a ControlPoint passed as an interface pointer. Unlike SetControlPoint, it takes
        /// no index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(35)]
        bool AddControlPoint([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ControlPoint ControlPoint);
        /// <summary>
        /// Returns an interface pointer rather than a bool, so a failed lookup cannot be reported
        /// through a success flag here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(36)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        ControlPoint GetControlPoint(int index);
        /// <summary>
        /// Replaces the control point at index with the given object and returns the server's bool
        /// result.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(37)]
        bool SetControlPoint(int index, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ControlPoint ControlPoint);
        /// <summary>
        /// Removes by index and returns bool; nothing here says whether later indexes shift
        /// afterwards.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(38)]
        bool RemoveControlPoint(int index);
        /// <summary>
        /// The DispIds jump from 38 to 43 here. Calls are routed by these numbers, so they must not
        /// be renumbered to close the gap.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(43)]
        bool GetHitTValue(int index, ref double T);
        /// <summary>
        /// Takes no arguments, like CreateBasicScan, and reports only a bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(44)]
        bool GenerateScan();
        /// <summary>
        /// Properties the dispatcher reads and writes. Their DispIds are this interop's own, numbered
        /// on from the highest DispId of the methods: the server's numbers for them are not known here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(45)]
        BSCANOPMODE_ENUM OperationMode { get; set; }
    }

    /// <summary>
    /// Gives access to a blade scan command by string keys. GetData and PutData read and write
    /// values named by a toolkit key as VARIANTs, and the hit calls read results per section name.
    /// GetHitNumber returns an int per section and GetHit takes a section name plus an int index,
    /// so walking one section's hits pairs the two calls.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("F506142E-46A9-423E-A36F-0A4395664FF2")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    public interface IBladeScanCommand {
        /// <summary>
        /// The file name is passed as a BSTR, and the void return gives the caller no result to
        /// check.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        void ImportNominalFile([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string nominalFile);
        /// <summary>
        /// UnmanagedType.Struct on an object return means a VARIANT. The managed type of the result
        /// depends on what the server puts in it, so the caller must test or cast it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sToolkitKey);
        /// <summary>
        /// The value comes first and the key second. With a string value, swapped arguments still
        /// compile, because a string converts to object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        bool PutData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Value, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sToolkitKey);
        /// <summary>
        /// Returns the section's hits as a single VARIANT, unlike GetHit, which yields one point at
        /// a time.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetHits([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sectionName);
        /// <summary>
        /// Returns the section's hit count as a plain int.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(10)]
        int GetHitNumber([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sectionName);
        /// <summary>
        /// Selects one hit by section name and index, and DataType picks which kind of data comes
        /// back in the returned PointData.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(11)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PointData GetHit([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string sectionName, int index, FHITDATA_TYPES DataType);
    }

    /// <summary>
    /// A single station with one callable member. DefaultMember names _ID as the member that
    /// callers honouring that attribute use when the object itself is read as a value.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("163B287B-7A93-4922-942A-33B6369E5436")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMember("_ID")]
    public interface IBundledStation {
        /// <summary>
        /// Returns the server's bool result and takes no arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(9)]
        bool SetActive();
    }

    /// <summary>
    /// A station collection: Add creates an entry and hands it back, while Remove and Item take a
    /// key passed as a VARIANT. The default-member attribute and DispId 0 both point at _Item.
    /// </summary>
    [System.Runtime.InteropServices.ComImport]
    [System.Runtime.InteropServices.Guid("1A0EA100-B0A0-4F0F-9A57-7316B2692FF8")]
    [System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable)]
    [System.Reflection.DefaultMember("_Item")]
    public interface IBundledStations {
        /// <summary>
        /// Takes no arguments, so any setup of the new station happens through the returned
        /// interface.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BundledStation Add();
        /// <summary>
        /// The key is marshaled as a VARIANT, so both a string and a number can cross the boundary.
        /// Which of them the server accepts is up to the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(7)]
        bool Remove([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StringOrNumber);
        /// <summary>
        /// Same VARIANT key handling as Remove, but it returns the matching entry as an interface
        /// pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(8)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        BundledStation Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StringOrNumber);
        /// <summary>
        /// DispId 0 is the IDispatch value member, which a late-bound caller reaches when it
        /// applies an argument to the collection object directly. It has to stay 0 even if the name
        /// changes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        Section _Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object StringOrNumber);
    }
}
