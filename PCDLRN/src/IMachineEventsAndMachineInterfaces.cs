/*
 * Declares late-bound COM automation interfaces for flow-control commands, point and marked-set
 * lists, label templates and controls, probes, machines and a master/slave dialog. It also
 * declares the IMachineEvents interface and one delegate type per event method. Every interface is
 * InterfaceIsIDispatch, so each call goes through IDispatch::Invoke keyed by the member's DispId.
 * DispIds, parameter order and marshalling must therefore match the COM server, while the order of
 * members inside an interface does not. No method has a body; the runtime supplies each call
 * through the COM wrapper, as the InternalCall/Runtime attributes state.
 */
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace PCDLRN {

    /// <summary>
    /// Manages a list of arguments addressed by Position, each with a name, description and
    /// expression, plus a list of skip numbers and the two sides of an assignment. It also offers
    /// bool checks on candidate strings. Its DispIds run unbroken from 0x11 to 0x22 (17 to 34).
    /// </summary>
    [ComImport()]
    [Guid("EB3ECBE0-0B76-11D2-94F0-0060084043B5")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IFlowControlCmd {
        /// <summary>
        /// Position is the same slot key taken by the Get/Set/RemoveArgument members below. All
        /// three strings cross as BSTRs, and the bool result is what the server returns.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [PreserveSig]
        [DispId(0x11)]
        bool AddArgument(int Position, [MarshalAs(UnmanagedType.BStr)] string Argument, [MarshalAs(UnmanagedType.BStr)] string Name, [MarshalAs(UnmanagedType.BStr)] string DESCRIPTION);

        /// <summary>
        /// AddSkipNum takes the number itself, while GetSkipNum and RemoveSkipNum further down take
        /// an index parameter instead.
        /// </summary>
        [PreserveSig]
        [DispId(0x12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool AddSkipNum(int Number);

        [DispId(0x13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetArgumentName(int Position);

        /// <summary>
        /// DispId(20) is decimal for 0x14, so the run 0x13, 20, 0x15 stays consecutive. Writing it
        /// in another radix changes nothing, but changing its value would invoke a different server
        /// member.
        /// </summary>
        [DispId(20), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetArgumentName(int Position, [MarshalAs(UnmanagedType.BStr)] string Name);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(0x15)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetArgumentDescription(int Position);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(0x16)]
        bool SetArgumentDescription(int Position, [MarshalAs(UnmanagedType.BStr)] string DESCRIPTION);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(0x17)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetArgumentExpression(int Position);

        [PreserveSig, DispId(0x18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool SetArgumentExpression(int Position, [MarshalAs(UnmanagedType.BStr)] string Expression);

        /// <summary>
        /// Takes only the expression text and reports a bool, with no Position, so it can be called
        /// before SetArgumentExpression.
        /// </summary>
        [PreserveSig, DispId(0x19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsExpressionValid([MarshalAs(UnmanagedType.BStr)] string Expression);

        [PreserveSig, DispId(0x1a), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RemoveArgument(int Position);

        /// <summary>
        /// The int result is whatever the server returns for that index; this declaration fixes no
        /// range for index.
        /// </summary>
        [DispId(0x1b), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetSkipNum(int index);

        [PreserveSig, DispId(0x1c), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool RemoveSkipNum(int index);

        /// <summary>
        /// Both assignment setters return void, unlike the bool-returning argument setters, so the
        /// server reports no result through them.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x1d)]
        void SetRightSideOfAssignment([MarshalAs(UnmanagedType.BStr)] string Expression);

        /// <summary>
        /// DispId(30) is 0x1e, which sits between 0x1d above and 0x1f below.
        /// </summary>
        [DispId(30), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        void SetLeftSideOfAssignment([MarshalAs(UnmanagedType.BStr)] string Expression);

        /// <summary>
        /// IsValidLeftHandValue and IsValidSubroutineArgumentName each take one BSTR and answer
        /// bool, like IsExpressionValid.
        /// </summary>
        [PreserveSig, DispId(0x1f), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool IsValidLeftHandValue([MarshalAs(UnmanagedType.BStr)] string Expression);

        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x20)]
        bool IsValidSubroutineArgumentName([MarshalAs(UnmanagedType.BStr)] string Expression);

        /// <summary>
        /// The two expression getters take no arguments and return BSTRs; their names say
        /// Expression while the matching setters say Assignment.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig, DispId(0x21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        string GetLeftSideOfExpression();

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0x22), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetRightSideOfExpression();
    }

    /// <summary>
    /// Per-index point settings reached with i_nIndex. Values cross as 32-bit ints rather than
    /// bool, so callers get the raw int the server returns.
    /// </summary>
    [ComImport, InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("80328CB9-F862-45DE-B655-C0654B349D10")]
    public interface IHOBPointInfo {
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        int IsVisible(int i_nIndex);

        [DispId(5), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int GetHideLeader(int i_nIndex);
        /// <summary>
        /// The new value is passed as an int despite the parameter's prefix, and an int comes back.
        /// </summary>
        [DispId(6), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        int SetHideLeader(int i_nIndex, int i_bNewValue);
}
    /// <summary>
    /// Pairs two lookups on the same i_nIndex: Item gives the HOBPointInfo object and ID gives its
    /// string. There is no DefaultMember here, so neither is the dispatch default.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), Guid("C838CEFB-9F7A-40CC-96FB-328778919190")]
    public interface IHOBPointInfoList {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(4), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        HOBPointInfo Item(int i_nIndex);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        string ID(int i_nIndex);
    }
    /// <summary>
    /// The values are 0x260 = 608, 0x261 = 609 and 610 = 0x262, so the mixed radix still gives
    /// three consecutive numbers.
    /// </summary>
    public enum IJKTYPES  {
        PCD__VECTOR = 0x260,
        PCD_SLOTVECTOR = 0x261,
        PCD_SURFACEVECTOR = 610
    }
    /// <summary>
    /// Its single member takes show as an input-only int and returns nothing.
    /// </summary>
    [ComImport, Guid("D0BC0E7C-AA4C-11D2-9158-00C04F796326"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILIVWindow{
        [DispId(7), PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void LIVTabShow([In] int show);
    }
    /// <summary>
    /// DefaultMember points at _Item, whose DispId 0 is the dispatch default-value id used by
    /// indexer-style access. Item (DispId 1) and _Item take the same VARIANT key, so a name string
    /// or an integer can be passed as object.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("FD022274-F973-4EFE-B501-820DE68643BB"), DefaultMember("_Item"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILabelControls {
    
        [return: MarshalAs(UnmanagedType.IDispatch)]
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        object Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        /// <summary>
        /// The rectangle is four ints in Left, Top, Right, Bottom order, passed positionally, so
        /// swapping them moves the edges. The result is a bare IDispatch object that the caller
        /// casts or late-binds.
        /// </summary>
        [PreserveSig, DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object Add(ENUM_REPORT_TEMPLATE_OBJECTS ObjectType, int Left, int Top, int Right, int Bottom);

        /// <summary>
        /// Uses the same VARIANT key as Item and returns an int rather than a bool.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7)]
        int Remove([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        object _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
}
    /// <summary>
    /// Save and SaveAs report bool results, with SaveAs taking the target file name as a BSTR.
    /// Close returns nothing.
    /// </summary>
    [ComImport, Guid("FC615129-17F1-4118-879C-B6DC39182860"), DefaultMember("_Name"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface ILabelTemplate{
        [DispId(7), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool Save();
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        bool SaveAs([MarshalAs(UnmanagedType.BStr)] string FileName);

        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        void Close();
    }

    /// <summary>
    /// Unlike ILabelControls, every member here returns a typed LabelTemplate marshalled as an
    /// interface pointer, so no cast is needed. Open takes a file name, Add takes nothing, and
    /// Item/_Item take a VARIANT key with _Item as the default at DispId 0.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), DefaultMember("_Item"), Guid("C788B6D9-F58D-404F-9903-E0D75F641474")]
    public interface ILabelTemplates {

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        LabelTemplate Open([MarshalAs(UnmanagedType.BStr)] string FileName);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(6)]
        [return: MarshalAs(UnmanagedType.Interface)]
        LabelTemplate Add();
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        LabelTemplate Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);

        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(0), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        LabelTemplate _Item([MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
}
    /// <summary>
    /// Exposes one BSTR getter at DispId 2.
    /// </summary>
    [ComImport, Guid("D0BC0E7F-AA4C-11D2-9158-00C04F796327"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface ILoadProbe {
        [return: MarshalAs(UnmanagedType.BStr)]
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(2)]
        string GetTipsName();
    }
    /// <summary>
    /// GetArray hands back a VariableArray, the same type that ExecuteCustomCommand takes for all
    /// four of its array parameters.
    /// </summary>
    [ComImport, Guid("72555404-EC03-11D1-94C4-0060084043B5"), DefaultMember("_Name"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMachine {
        [return: MarshalAs(UnmanagedType.Interface)]
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        VariableArray GetArray();

        /// <summary>
        /// CommandNumber is followed by int and double input arrays and then int and double output
        /// arrays, in that positional order. All four are passed in as interface pointers, and only
        /// the bool comes back as a return value.
        /// </summary>
        [DispId(7), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        bool ExecuteCustomCommand(int CommandNumber, [MarshalAs(UnmanagedType.Interface)] VariableArray InputIntArray, [MarshalAs(UnmanagedType.Interface)] VariableArray InputDoubleArray, [MarshalAs(UnmanagedType.Interface)] VariableArray OutputIntArray, [MarshalAs(UnmanagedType.Interface)] VariableArray OutputDoubleArray);

        /// <summary>
        /// InsertMovePoint, DeletePoint and PressDone take no arguments and return nothing, so any
        /// effect shows only in server state.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(10), PreserveSig]
        void InsertMovePoint();
        [PreserveSig, DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void DeletePoint();
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(12)]
        void PressDone();
    }
    /// <summary>
    /// Each method has a delegate below with the same parameter list. The six-double methods take
    /// X, Y, Z, I, J, K in that order. Invoke passes arguments by position, so reordering these
    /// parameters would swap the values a handler receives.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("72555405-EC03-11D1-94C4-0060084043B5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMachineEvents {
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(1)]
        void LearnHit(double X, double Y, double Z, double I, double J, double K);
        [DispId(2), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ExecuteHit(double X, double Y, double Z, double I, double J, double K);

        /// <summary>
        /// The message arrives as a BSTR alongside an int ErrorType code.
        /// </summary>
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        void ErrorMsg([MarshalAs(UnmanagedType.BStr)] string Msg, int ErrorType);

        [DispId(4), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void Command(int Code);

        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        void Readout(double X, double Y, double Z, double I, double J, double K);

        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        void ExecuteManualScanHit(double X, double Y, double Z, double I, double J, double K);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(7), PreserveSig]
        void FeatureID([MarshalAs(UnmanagedType.BStr)] string fid);

        [DispId(8), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void FeatureType([MarshalAs(UnmanagedType.BStr)] string ftype);

        [DispId(9), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void RMS(double RMS);

        /// <summary>
        /// DistanceToTarget and DistanceToClosestCAD share the same five-double signature dX, dY,
        /// dZ, T, tol. Only their DispIds differ, 10 against 11.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(10)]
        void DistanceToTarget(double dX, double dY, double dZ, double T, double tol);

        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(11), PreserveSig]
        void DistanceToClosestCAD(double dX, double dY, double dZ, double T, double tol);
        /// <summary>
        /// Carries only X, Y, Z, three doubles against Readout's six, at DispId 12, the highest id
        /// in this interface.
        /// </summary>
        [DispId(12), PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        void ReadoutExt(double X, double Y, double Z);
    }
    /// <summary>
    /// These delegates are hidden from COM export and each mirrors one IMachineEvents method. A
    /// change to an event's parameters has to be made in both places to keep them matching.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMachineEvents_CommandEventHandler(int Code);
    [ComVisible(false)]
    public delegate void IMachineEvents_DistanceToClosestCADEventHandler(double dX, double dY, double dZ, double T, double tol);
    [ComVisible(false)]
    public delegate void IMachineEvents_DistanceToTargetEventHandler(double dX, double dY, double dZ, double T, double tol);
    /// <summary>
    /// Keeps the BStr marshalling of the matching event method so the string parameter is declared
    /// the same way on both sides.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMachineEvents_ErrorMsgEventHandler([MarshalAs(UnmanagedType.BStr)] string Msg, int ErrorType);
    [ComVisible(false)]
    public delegate void IMachineEvents_ExecuteHitEventHandler(double X, double Y, double Z, double I, double J, double K);
    [ComVisible(false)]
    public delegate void IMachineEvents_ExecuteManualScanHitEventHandler(double X, double Y, double Z, double I, double J, double K);
    [ComVisible(false)]
    public delegate void IMachineEvents_FeatureIDEventHandler([MarshalAs(UnmanagedType.BStr)] string fid);
    [ComVisible(false)]
    public delegate void IMachineEvents_FeatureTypeEventHandler([MarshalAs(UnmanagedType.BStr)] string ftype);
    [ComVisible(false)]
    public delegate void IMachineEvents_LearnHitEventHandler(double X, double Y, double Z, double I, double J, double K);
    [ComVisible(false)]
    public delegate void IMachineEvents_RMSEventHandler(double RMS);
    [ComVisible(false)]
    public delegate void IMachineEvents_ReadoutEventHandler(double X, double Y, double Z, double I, double J, double K);
    /// <summary>
    /// Three parameters, matching ReadoutExt rather than the six-double Readout delegate above.
    /// </summary>
    [ComVisible(false)]
    public delegate void IMachineEvents_ReadoutExtEventHandler(double X, double Y, double Z);
    /// <summary>
    /// Follows the same pattern as ILabelTemplates: a VARIANT NameorNum key returns a typed
    /// Machine, with _Item at DispId 0 as the default member.
    /// </summary>
    [ComImport, DefaultMember("_Item"), Guid("72555407-EC03-11D1-94C4-0060084043B5"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch), TypeLibType(TypeLibTypeFlags.FDispatchable)]
    public interface IMachines {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(5), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        Machine Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);

        [return: MarshalAs(UnmanagedType.Interface)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(0), PreserveSig]
        Machine _Item([MarshalAs(UnmanagedType.Struct)] object NameorNum);
}
    /// <summary>
    /// Item takes a plain int index, not a VARIANT, and there is no default member, so lookup is by
    /// position only.
    /// </summary>
    [ComImport, TypeLibType(TypeLibTypeFlags.FDispatchable), Guid("9404E08A-A486-4FEA-8352-63CBC438F33C"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMarkedSetInfoList {
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        MarkedSetInfo Item(int index);
    }
    /// <summary>
    /// Its one member, Calibrate, at DispId 11, takes no arguments and returns the server's int
    /// result.
    /// </summary>
    [ComImport, Guid("112BE1A4-C99B-11D5-ACCD-004005A2DBB9"), TypeLibType(TypeLibTypeFlags.FDispatchable), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IMasterSlaveDialog {

        [PreserveSig]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        [DispId(11)]
        int Calibrate();
    }
}
