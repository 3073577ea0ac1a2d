/*
 * Declares four late-bound COM dispatch interfaces through which managed code drives an external
 * automation server: an editing window, a collection of executed commands, an execution window and
 * a feature command. None of them has a managed body. ComImport with InternalCall lets the runtime
 * carry each call to the server through IDispatch::Invoke, identified by the member's DispId. The
 * interfaces are linked by shared types: a Command returned by IExecutedCommands.Item,
 * FindByUniqueID or _Item is the type that IEditWindow.GetCommandText, selectCommands and
 * createPathLines accept, and PointData moves in and out of IFeatCmd. What each call does is
 * decided by the server; these declarations set only names, argument types, argument order and
 * dispatch numbers.
 */
namespace PCDLRN
{
    /// <summary>
    /// InterfaceIsIDispatch makes every call late-bound, so the server member is picked by the
    /// DispId and not by the method's position in the interface. Reordering members here is
    /// harmless. Changing a DispId sends the call to a different server member, or to one the
    /// server does not have.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("72555400-EC03-11D1-94C4-0060084043B5"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Reflection.DefaultMember("_Visible")]
    public interface IEditWindow
    {
        /// <summary>
        /// Takes no arguments and returns void, so the call's whole effect is a change inside the
        /// server; the runtime sends DispId 18 to Invoke and nothing else identifies the member.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(18)]
        void CommandMode();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(19)]
        void ReportMode();
        /// <summary>
        /// All four arguments go by value. The three enum types pass as their underlying integer
        /// values and ExtNum as a 32-bit int, so the server receives an enum member's number, not
        /// its name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(20)]
        void SetPrintOptions(PCDPRINTLOC Location, ENUM_PCD_ON_OFF Draft, PCDPRINTFILEMODE Filemode, int ExtNum);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(21)]
        void PrintEditWindow();
        /// <summary>
        /// Takes the same four leading arguments as SetPrintOptions, in the same order, then a file
        /// name as a BSTR, a format enum and a bool. Sent through IDispatch, the managed bool
        /// travels as a VARIANT_BOOL, where true is -1 and false is 0.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(22)]
        void SetPrintOptionsEx(PCDPRINTLOC Location, ENUM_PCD_ON_OFF Draft, PCDPRINTFILEMODE Filemode, int ExtNum, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, PCDFILEPRINTFORMAT format, bool bHyperReportsInline);
        /// <summary>
        /// Two arguments whose names begin with b, bOverwrite and bOutputTheos, are declared as
        /// enums and so pass as integer values. Only bEnable and bOutputFeatWithDimensions go as
        /// VARIANT_BOOL.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(23)]
        void SetDMISOutputOptions(bool bEnable, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string FileName, ENUM_DMIS_OVERWRITE bOverwrite, ENUM_DMIS_OUTPUT_THEOS bOutputTheos, bool bOutputFeatWithDimensions);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(24)]
        void LastExecutionReportMode();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(25)]
        void DMISMode();
        /// <summary>
        /// Passes the Command as an interface pointer and gets the result back as a BSTR, which the
        /// runtime turns into a managed string. Any Command from IExecutedCommands.Item,
        /// FindByUniqueID or _Item fits the parameter, since all three return that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(26)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetCommandText([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.Command Command);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(27)]
        void SummaryMode();
        /// <summary>
        /// Takes no argument that names a command, so whatever it acts on is settled inside the
        /// server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(29)]
        void SelectCommand();
        /// <summary>
        /// CopySelectedToClipboard, PasteFromClipboard, UnselectAll and CutSelectedToClipboard all
        /// take no arguments and return void. Which commands they act on therefore comes only from
        /// the server's current selection state, not from anything passed here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(30)]
        void CopySelectedToClipboard();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(31)]
        void PasteFromClipboard();
        /// <summary>
        /// The only member of this interface with an int result. Type and the returned value are
        /// plain 32-bit integers with no enum attached, so their valid values are fixed by the
        /// server alone.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(32)]
        int SetPasteWithPatternMirror(int Type);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(33)]
        void PasteFromClipboardWithPattern();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(34)]
        void UnselectAll();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(35)]
        void CutSelectedToClipboard();
        /// <summary>
        /// Arguments go in a fixed order: an int, four doubles, then an int. IDispatch passes them
        /// by position, so swapping offsetAngle and offsetZ at a call site compiles cleanly but
        /// hands the server the wrong values.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(36)]
        void setPasteWithPatternParameters(int offsetNumber, double offsetX, double offsetY, double offsetZ, double offsetAngle, int offsetFlip);
        /// <summary>
        /// Both ends of the range go as Command interface pointers, so Command objects obtained
        /// from this server, for instance through IExecutedCommands, can be handed straight in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(37)]
        void selectCommands([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.Command StartCommand, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.Command endCommand);
        /// <summary>
        /// Has the same two-Command signature as selectCommands and differs from it only by DispId
        /// 39. A declaration copied from selectCommands to make this one must change that number
        /// too, or the call reaches selectCommands on the server.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(39)]
        void createPathLines([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.Command StartCommand, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] PCDLRN.Command endCommand);
        /// <summary>
        /// Properties the dispatcher reads and writes. Their DispIds are this interop's own, numbered
        /// on from the highest DispId of the methods: the server's numbers for them are not known here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(40)]
        bool Visible { get; set; }
    }

    /// <summary>
    /// DefaultMember names _Item, whose DispId 0 is DISPID_VALUE: the member a late-bound caller
    /// reaches when it indexes or evaluates the object without naming a member.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Reflection.DefaultMember("_Item"), System.Runtime.InteropServices.Guid("E0E27082-61E8-4442-BB8F-DACAC26C9F04")]
    public interface IExecutedCommands
    {
        /// <summary>
        /// Looks a command up by an int and returns it as a Command interface. The declaration puts
        /// no bounds on Num, so the valid range is whatever the server applies.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(5)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.Command Item(int Num);
        /// <summary>
        /// Identifies a command by two 32-bit ints, HiPart first and LoPart second. Both have the
        /// same type, so passing them swapped compiles without complaint; callers must keep the
        /// order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(6)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.Command FindByUniqueID(int HiPart, int LoPart);
        /// <summary>
        /// The identifier is an object marshaled as a VARIANT, so one entry point accepts whatever
        /// the caller boxes, an int or a string for example, and the server decides how to read it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(0)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.Command _Item([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object Identifier);
    }

    /// <summary>
    /// Has its own Guid, and its DispIds overlap those of IEditWindow: 18, 19 and 20 occur in both.
    /// This is harmless, because a DispId is looked up only on the object it is invoked on.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.Guid("73655400-EC03-11D1-94C4-0060084043B5"), System.Reflection.DefaultMember("_Visible")]
    public interface IExecutionWindow
    {
        /// <summary>
        /// Every member from DispId 9 through 20 in this interface takes no arguments and returns
        /// void. The caller gets no result to check; any outcome shows only in later server state.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(9)]
        void CancelExecution();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(10)]
        void EraseHit();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(11)]
        void Continue();
        /// <summary>
        /// The lower-case name stands as it is. Under IDispatch only DispId 12 is sent, so renaming
        /// the managed method would not change which server member runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(12)]
        void stop();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(13)]
        void Skip();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(14)]
        void Jump();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(15)]
        void StepNext();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(16)]
        void StepInto();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(17)]
        void NewRow();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(18)]
        void ScanDone();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(19)]
        void Watch();
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(20)]
        void ScaleProbe();
        /// <summary>
        /// The one member of this interface with an argument or a result. The mode enum goes as its
        /// integer value, and the bool is the server's return.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(28)]
        bool BringToZPosition(PCDLRN.BringToZPositionMode zPositionMode);
    }

    /// <summary>
    /// Get and Put members come in matching pairs (GetData/PutData, GetVector/PutVector,
    /// GetPoint/PutPoint, GetSurfaceVectors/PutSurfaceVectors) that take the same selector
    /// arguments in the same positions. A change to the parameters of one member of a pair should
    /// be matched in the other.
    /// </summary>
    [System.Runtime.InteropServices.ComImport, System.Runtime.InteropServices.Guid("EB3ECBD7-0B76-11D2-94F0-0060084043B5"), System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FDispatchable), System.Runtime.InteropServices.InterfaceType(System.Runtime.InteropServices.ComInterfaceType.InterfaceIsIDispatch)]
    public interface IFeatCmd
    {
        /// <summary>
        /// Takes no arguments and returns only a bool, so anything it produces can be observed only
        /// through other members.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(58)]
        bool GenerateHits();
        /// <summary>
        /// PointData goes by reference as an interface pointer, so the server can leave a different
        /// PointData object in the caller's variable. The five arguments after it choose the data
        /// type, the data set, the coordinate system, the alignment and the workplane, and PutData
        /// takes the same five in the same order.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(59)]
        bool GetData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData PointData, PCDLRN.FDATA_TYPES DataType, PCDLRN.FDATA_DATASET TheoMeas, PCDLRN.FDATA_COORDSYS CoordSystem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AlignID, PCDLRN.ENUM_PLANE_TYPE Workplane);
        /// <summary>
        /// Also takes Data by ref, so after the call the caller's variable may refer to whatever
        /// object the server left in it rather than the one passed in.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(60)]
        bool PutData([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)] ref PCDLRN.PointData Data, PCDLRN.FDATA_TYPES DataType, PCDLRN.FDATA_DATASET TheoMeas, PCDLRN.FDATA_COORDSYS CoordSystem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string AlignID, PCDLRN.ENUM_PLANE_TYPE Workplane);
        /// <summary>
        /// SetInputFeat takes both an ID and an index, AddInputFeat only the ID, and
        /// RemoveInputFeat only the index. Each returns the server's bool.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(61)]
        bool SetInputFeat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID, int index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(62)]
        bool RemoveInputFeat(int index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(63)]
        bool AddInputFeat([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string ID);
        /// <summary>
        /// The index is a plain 32-bit int, like the indexes of the other input methods. The ID
        /// comes back as a BSTR and is turned into a managed string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(64)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)]
        string GetInputID(int index);
        /// <summary>
        /// Alignment and Workplane have C# default values, which the calling compiler copies into
        /// each call site, so changing them here does not affect callers that are already built
        /// until those are recompiled. Of the members that return PointData, only GetHit has
        /// defaults; GetSampleHit and GetCircMoveItem need every argument.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(65)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.PointData GetHit(int index, PCDLRN.FHITDATA_TYPES DataType, PCDLRN.FDATA_DATASET MeasOrTheo, PCDLRN.FDATA_COORDSYS CoordSystem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Alignment = "", PCDLRN.ENUM_PLANE_TYPE Workplane = PCDLRN.ENUM_PLANE_TYPE.PLANE_TOP);
        /// <summary>
        /// I, J and K are passed by reference, so the caller's variables receive what the server
        /// writes into them. C# requires them to be assigned before the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(66)]
        bool GetVector(PCDLRN.FVECTOR_TYPES VectorType, PCDLRN.FDATA_DATASET TheoMeas, ref double I, ref double J, ref double K);
        /// <summary>
        /// Follows the same pattern as GetVector: X, Y and Z are ref doubles filled by the server,
        /// and the bool is the return value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(67)]
        bool GetPoint(PCDLRN.FPOINT_TYPES PointType, PCDLRN.FDATA_DATASET TheoMeas, ref double X, ref double Y, ref double Z);
        /// <summary>
        /// The three components go by value, so unlike GetVector nothing is written back to the
        /// caller; only the bool result returns.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(68)]
        bool PutVector(PCDLRN.FVECTOR_TYPES VectorType, PCDLRN.FDATA_DATASET TheoMeas, double I, double J, double K);
        /// <summary>
        /// Takes the same first two arguments as GetPoint, followed by X, Y and Z by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(69)]
        bool PutPoint(PCDLRN.FPOINT_TYPES PointType, PCDLRN.FDATA_DATASET TheoMeas, double X, double Y, double Z);
        /// <summary>
        /// Fills two triples through six ref doubles in the order I1, J1, K1, then I2, J2, K2, with
        /// TheoMeas as the only selector. PutSurfaceVectors takes the same six in the same order,
        /// by value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(70)]
        bool GetSurfaceVectors(PCDLRN.FDATA_DATASET TheoMeas, ref double I1, ref double J1, ref double K1, ref double I2, ref double J2, ref double K2);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(71)]
        bool PutSurfaceVectors(PCDLRN.FDATA_DATASET TheoMeas, double I1, double J1, double K1, double I2, double J2, double K2);
        /// <summary>
        /// Returns the offset directly as a double instead of through a ref argument with a bool,
        /// so the result carries no separate success flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(72)]
        double GetInputOffset(int index);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(73)]
        bool SetInputOffset(int index, double Offset);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(74)]
        bool CalculateNominals();
        /// <summary>
        /// Returns a bool, not a count.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(75)]
        bool CountHits();
        /// <summary>
        /// Writes X, Y and Z for the hit at index with no coordinate system, alignment or
        /// workplane. SetHit2 puts those three between MeasOrTheo and the coordinates, so the two
        /// methods differ in argument positions, not just by extra trailing arguments.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(89)]
        bool SetHit(int index, PCDLRN.FHITDATA_TYPES DataType, PCDLRN.FDATA_DATASET MeasOrTheo, double X, double Y, double Z);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(90)]
        bool SetHit2(int index, PCDLRN.FHITDATA_TYPES DataType, PCDLRN.FDATA_DATASET MeasOrTheo, PCDLRN.FDATA_COORDSYS CoordSystem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Alignment, PCDLRN.ENUM_PLANE_TYPE Workplane, double X, double Y, double Z);
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(91)]
        bool Evaluate(PCDLRN.EVALUATION_TYPES MeasNominal);
        /// <summary>
        /// T comes back through a ref double while the bool is the return value, the same split as
        /// GetVector and GetPoint.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(93)]
        bool GetHitTValue(int index, ref double T);
        /// <summary>
        /// Takes the same six parameters in the same order as GetHit, but none has a default value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(99)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.PointData GetSampleHit(int index, PCDLRN.FHITDATA_TYPES DataType, PCDLRN.FDATA_DATASET MeasOrTheo, PCDLRN.FDATA_COORDSYS CoordSystem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Alignment, PCDLRN.ENUM_PLANE_TYPE Workplane);
        /// <summary>
        /// Takes two indexes, CircMove_Index then Move_index. Both are plain ints, so swapping them
        /// compiles and nothing in this declaration catches it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(100)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Interface)]
        PCDLRN.PointData GetCircMoveItem(int CircMove_Index, int Move_index, PCDLRN.FDATA_COORDSYS CoordSystem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Alignment, PCDLRN.ENUM_PLANE_TYPE Workplane);
        /// <summary>
        /// Returns a double with no arguments and no success flag.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(101)]
        double GetFormError();
        /// <summary>
        /// The result is marshaled from a VARIANT and surfaces as object, so callers must cast it
        /// to whatever the server put in it. The parameters match GetSampleHit's after its index.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(102)]
        [return: System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)]
        object GetPoints(PCDLRN.FHITDATA_TYPES DataType, PCDLRN.FDATA_DATASET MeasOrTheo, PCDLRN.FDATA_COORDSYS CoordSystem, [System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.BStr)] string Alignment, PCDLRN.ENUM_PLANE_TYPE Workplane);
        /// <summary>
        /// IDs travels as a VARIANT. A managed array placed in it is marshaled as a SAFEARRAY, and
        /// which element types are accepted is left to the server. The int result is the server's.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.PreserveSig | System.Runtime.CompilerServices.MethodImplOptions.InternalCall),  System.Runtime.InteropServices.DispId(103)]
        int AddInputFeatures([System.Runtime.InteropServices.MarshalAs(System.Runtime.InteropServices.UnmanagedType.Struct)] object IDs);
        /// <summary>
        /// Properties the dispatcher reads and writes. Their DispIds are this interop's own, numbered
        /// on from the highest DispId of the methods: the server's numbers for them are not known here.
        /// </summary>
        [System.Runtime.InteropServices.DispId(104)]
        int NumHits { get; }
    }
}
