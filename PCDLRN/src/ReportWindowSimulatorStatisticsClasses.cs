/*
 * Declares managed proxies for COM classes described by a type library, plus two plain enums. Each
 * class is marked ComImport with a fixed Guid, so constructing one with new asks COM to create
 * that class. The runtime supplies the body of every extern member and forwards the call to the
 * COM object through the interfaces the class lists. No class holds managed state: all data lives
 * in the COM objects, and strings, VARIANTs and interface pointers are converted by the MarshalAs
 * rules on each parameter. DispIds give the member numbers that late-bound callers use through
 * IDispatch.
 */
namespace PCDLRN {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Most members return an int from the COM side. GetCustomReportName is the one that returns
    /// data: a BSTR converted to a managed string. ClassInterfaceType.None means the class exposes
    /// no generated class interface, so callers reach it only through IReportWindow and
    /// ReportWindow.
    /// </summary>
    [ComImport]
    [Guid("EE7E22A4-F638-41BD-8A39-C482491F9CD6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class ReportWindowClass : IReportWindow, ReportWindow {
        /// <summary>
        /// An [In] BStr parameter is sent one way as a BSTR copy, so nothing the COM side does to
        /// the text comes back into FileName.
        /// </summary>
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int LoadReportTemplate([In, MarshalAs(UnmanagedType.BStr)] string FileName);
        [DispId(5), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int SetCurrentAsDefaultReport();
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int PrintReport();
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int RefreshReport();
        /// <summary>
        /// This call and LastExecutionReportMode take no arguments. The mode is chosen by which
        /// method is called, not by a flag.
        /// </summary>
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int FullReportMode();
        [DispId(9), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int LastExecutionReportMode();
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetCustomReportName(int index);
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so one parameter can carry either
        /// a name or a number. For example, a boxed int 2 goes across as VT_I4 and the string
        /// "Summary" as VT_BSTR.
        /// </summary>
        [DispId(14), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int LoadCustomReport([In, MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        /// <summary>
        /// HiPart and LoPart are passed by reference. The COM side gets their addresses and may
        /// read the values supplied and write new ones back before the call returns.
        /// </summary>
        [DispId(15), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int GenerateStatusReportBitmapUid([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string templatename, ref int HiPart, ref int LoPart);
        /// <summary>
        /// The three GenerateStatusReportBitmap variants share FileName and templatename. They
        /// differ only in how the range is given: two ints by reference here, two strings in this
        /// one, or two Command interface pointers in the next.
        /// </summary>
        [DispId(16), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int GenerateStatusReportBitmapId([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string templatename, [In, MarshalAs(UnmanagedType.BStr)] string start, [In, MarshalAs(UnmanagedType.BStr)] string end);
        /// <summary>
        /// startCmd and endCmd cross as COM interface pointers to the objects the caller already
        /// holds, not as copies of their data.
        /// </summary>
        [DispId(17), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int GenerateStatusReportBitmap([In, MarshalAs(UnmanagedType.BStr)] string FileName, [In, MarshalAs(UnmanagedType.BStr)] string templatename, [In, MarshalAs(UnmanagedType.Interface)] Command startCmd, [In, MarshalAs(UnmanagedType.Interface)] Command endCmd);
    }

    /// <summary>
    /// GetMiniRoutineExecutionTime returns another COM object as a MiniroutineTimeInfoList
    /// interface. Its lifetime is managed by the runtime callable wrapper the runtime creates for
    /// it.
    /// </summary>
    [ComImport, Guid("C6E621F8-2E7A-4084-9587-268213DA92AA"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class RoutineExecutionTimeManagerClass : IRoutineExecutionTimeManager, RoutineExecutionTimeManager {
        [DispId(3), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int GetEntireRoutineExecutionTime();
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern MiniroutineTimeInfoList GetMiniRoutineExecutionTime([In, MarshalAs(UnmanagedType.BStr)] string UID);
    }

    /// <summary>
    /// FHidden marks the class as hidden in the type library, so object browsers leave it out,
    /// while FCanCreate still allows it to be created. All three members return void, so the caller
    /// gets no result back from any of them.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate | TypeLibTypeFlags.FHidden), ComImport, Guid("17237251-42E4-4B7A-B334-8884115B3BF7")]
    public class SimulatorClass : ISimulator, Simulator {
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(9)]
        public virtual extern void Rewind();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(10)]
        public virtual extern void ResetMachineTransform();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(11)]
        public virtual extern void RefreshUserInputs();
    }

    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("D0BC0E7B-AA4C-11D2-9158-00C04F796327")]
    public class TRACEFIELDClass : ITraceField, TRACEFIELD {
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern void ClearValueOptions();
        [DispId(11), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern void AddValueOption([In, MarshalAs(UnmanagedType.BStr)] string valueOption);
        /// <summary>
        /// The result comes back as a VARIANT, which is why the managed type is object. Callers
        /// must cast it to whatever the COM side placed in it.
        /// </summary>
        [DispId(12), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetValueOptions();
        /// <summary>
        /// The index is a plain int passed by value, with no range check on this side. Any bounds
        /// rule belongs to the COM object.
        /// </summary>
        [DispId(13), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern void SetValueOptionIndex(int index);
    }

    /// <summary>
    /// The values are explicit and run from 0 to 6. None is 0, so it is also the value of a
    /// default-initialised field of this type.
    /// </summary>
    public enum ScreenColorGradientType {
        None = 0,
        TopBottom = 1,
        LeftRight = 2,
        TopLeft = 3,
        TopRight = 4,
        BottomLeft = 5,
        BottomRight = 6,
    }

    /// <summary>
    /// DefaultMember("_Item") and DispId(0) on _Item make _Item the default member. Late-bound
    /// callers that index the collection directly are routed to it.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None), ComImport, Guid("710DF803-C9F5-4E47-9766-A8D04D81EE9C"), TypeLibType(TypeLibTypeFlags.FCanCreate), DefaultMember("_Item")]
    public class SectionsClass : ISections, Sections {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Section Add([In, MarshalAs(UnmanagedType.BStr)] string Name);
        /// <summary>
        /// The key is a VARIANT, so a section can be removed by name or by number. The bool result
        /// reports what the COM side returns.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool Remove([In, MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        /// <summary>
        /// Item and _Item have the same signature and both return a Section interface. Only _Item
        /// carries DispId 0, which marks it as the default member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(3)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Section Item([In, MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Section InsertSectionBefore([In, MarshalAs(UnmanagedType.BStr)] string Name);
        [DispId(0), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Section _Item([In, MarshalAs(UnmanagedType.Struct)] object NameOrNumber);
    }

    /// <summary>
    /// The three values are numbered 0 to 2. TOOLSPHERE is 0, so it is also what a
    /// default-initialised TOOLTYPES holds.
    /// </summary>
    public enum TOOLTYPES {
        TOOLSPHERE = 0,
        TOOLRING = 1,
        TOOLCUBE = 2
    }

    /// <summary>
    /// Unlike SectionsClass, no member here has DispId 0 and the class has no DefaultMember.
    /// Late-bound callers must name Item explicitly.
    /// </summary>
    [ComImport, Guid("E87A1DF1-F6F7-4E3A-B982-6B67676B1452"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class StrategiesClass : IStrategies, Strategies {
        [DispId(6), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Strategy Item([In, MarshalAs(UnmanagedType.Struct)] object IndexOrName);
        /// <summary>
        /// This takes the same VARIANT key as Item, so a strategy can be chosen by index or by
        /// name, for example a boxed int 0 or a string.
        /// </summary>
        [DispId(7), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool SetCurrentStrategy([In, MarshalAs(UnmanagedType.Struct)] object IndexOrName);
    }

    /// <summary>
    /// Size and contents are held in the COM object. This class only forwards SetSize, SetValue,
    /// GetValue and GetSize calls to it.
    /// </summary>
    [ComImport, ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("A3E62781-0344-4650-AA15-B8DD1587ECAA")]
    public class StringArrayClass : IStringArray, StringArray {
        [DispId(1), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern void SetSize(int NewSize);
        /// <summary>
        /// ArrayPosition is not checked against GetSize on the managed side. Any out-of-range
        /// position is handled however the COM object handles it.
        /// </summary>
        [DispId(2), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern void SetValue(int ArrayPosition, [In, MarshalAs(UnmanagedType.BStr)] string NewValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(3)]
        public virtual extern string GetValue(int ArrayPosition);
        [DispId(4), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern int GetSize();
    }

    /// <summary>
    /// A list of directory strings kept by the COM object and addressed by int index. Add, Set and
    /// Remove each return a bool from the COM side.
    /// </summary>
    [ComImport, Guid("D0BC0E78-AA4C-11D2-9158-00C04F796327"), TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None)]
    public class STATISTICSClass : IStatistics, STATISTICS {
        [DispId(8), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool AddStatsDir([In, MarshalAs(UnmanagedType.BStr)] string Dir);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(9)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetStatsDir(int index);
        [DispId(10), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool SetStatsDir(int index, [In, MarshalAs(UnmanagedType.BStr)] string Dir);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(11)]
        public virtual extern bool RemoveStatsDir(int index);
    }

    /// <summary>
    /// Parameters are grouped into Set/Get pairs (method, boundary condition, noms, filter, hit and
    /// general params). In each pair the arguments appear in the same order, so values read with a
    /// getter can be passed straight back to the matching setter.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate), ClassInterface(ClassInterfaceType.None), Guid("6DD103A8-28C4-11D2-910D-00C04F796327"), ComImport]
    public class ScanClass : IBasicScan, Scan {
        [DispId(18), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool SetMethodParams(ENUM_SCAN_INOUT_TYPES bIn, bool bCenteringType, int nCenteringDirection, double dDiameter, double dArcAngle, double dDepth, double dPitch);
        /// <summary>
        /// Every argument is ref. C# therefore requires the caller's variables to be definitely
        /// assigned before the call, and the caller reads the values the COM side writes back into
        /// them.
        /// </summary>
        [DispId(19), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool GetMethodParams(ref ENUM_SCAN_INOUT_TYPES bIn, ref bool bCenteringType, ref int nCenteringDirection, ref double dDiameter, ref double dArcAngle, ref double dDepth, ref double dPitch);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(20)]
        public virtual extern bool GetBoundaryConditionParams(ref int nCrossings, ref double dRadius, ref double dHalfAngle);
        [DispId(21), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool SetBoundaryConditionParams(int nCrossings, double dRadius, double dHalfAngle);
        [DispId(22), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool SetNomsParams(double dFindNomsTolerance, double dSurfaceThickness, double dEdgeThickness);
        [DispId(23), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool GetNomsParams(ref double dFindNomsTolerance, ref double dSurfaceThickness, ref double dEdgeThickness);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(24)]
        public virtual extern bool SetFilterParams(double dCutAxisLocation, int nAxis, double dMaxIncrement, double dMinIncrement, double dMaxAngle, double dMinAngle);
        [DispId(25), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool SetHitParams(int nInitSamples, int nPermSamples, double dSpacer, double dIndent, double dDepth);
        [DispId(26), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool GetHitParams(ref int nInitSamples, ref int nPermSamples, ref double dSpacer, ref double dIndent, ref double dDepth);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(27)]
        public virtual extern bool GetFilterParams(ref double dCutAxisLocation, ref int nAxis, ref double dMaxIncrement, ref double dMinIncrement, ref double dMaxAngle, ref double dMinAngle);
        /// <summary>
        /// Method, Filter, OperationMode, HitType, NominalMode and BoundaryCondition cross as plain
        /// ints. SetMethodParams, by contrast, takes its in/out choice as ENUM_SCAN_INOUT_TYPES.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(28)]
        public virtual extern bool SetParams(int Method, int Filter, int OperationMode, int HitType, int NominalMode, int BoundaryCondition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(29)]
        public virtual extern bool GetParams(ref int Method, ref int Filter, ref int OperationMode, ref int HitType, ref int NominalMode, ref int BoundaryCondition);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(30)]
        public virtual extern bool SetMethodPointData([In, MarshalAs(UnmanagedType.Interface)] PointData MethodStart, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodEnd, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodInitTouch, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodEndTouch, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodInitDir, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodInitTopSurf, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodCutPlane);
        /// <summary>
        /// Unlike the other getters, the PointData arguments are [In] interface pointers passed by
        /// value. The COM side cannot replace the caller's references, so any result must be
        /// written into the objects passed in.
        /// </summary>
        [DispId(31), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool GetMethodPointData([In, MarshalAs(UnmanagedType.Interface)] PointData MethodStart, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodEnd, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodInitTouch, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodEndTouch, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodInitDir, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodInitTopSurf, [In, MarshalAs(UnmanagedType.Interface)] PointData MethodCutPlane);
        /// <summary>
        /// This takes no arguments, so anything it uses must already be held by the COM object. The
        /// same holds for GenerateScan.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig, DispId(32)]
        public virtual extern bool CreateBasicScan();
        /// <summary>
        /// X, Y and Z are ref, so the point at index is returned through them. SetBoundaryPoint
        /// takes the same three coordinates by value.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(33)]
        public virtual extern bool GetBoundaryPoint(int index, ref double X, ref double Y, ref double Z);
        [DispId(34), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool SetBoundaryPoint(int index, double X, double Y, double Z);
        /// <summary>
        /// The ControlPoint crosses as an interface pointer. The COM side receives a reference to
        /// the caller's object, not a snapshot of its values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(35)]
        public virtual extern bool AddControlPoint([In, MarshalAs(UnmanagedType.Interface)] ControlPoint ControlPoint);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(36)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ControlPoint GetControlPoint(int index);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        [DispId(37)]
        public virtual extern bool SetControlPoint(int index, [In, MarshalAs(UnmanagedType.Interface)] ControlPoint ControlPoint);
        [PreserveSig, DispId(38), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)]
        public virtual extern bool RemoveControlPoint(int index);
        /// <summary>
        /// T is ref, so it receives the value for the hit at index. The bool result is what the COM
        /// side returns for that lookup.
        /// </summary>
        [PreserveSig, MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), DispId(43)]
        public virtual extern bool GetHitTValue(int index, ref double T);
        [DispId(44), MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime), PreserveSig]
        public virtual extern bool GenerateScan();
        /// <summary>
        /// Properties of the default interface, with the same DispIds as there.
        /// </summary>
        [DispId(45)]
        public virtual extern BSCANOPMODE_ENUM OperationMode
        {
            // The property type is BSCANOPMODE_ENUM, so the getter returns the mode as that enum's
            // underlying integer and the setter sends it the same way.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
    }
}
