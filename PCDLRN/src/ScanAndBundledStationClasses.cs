/*
 * Declares COM classes for configuring and generating a basic scan, reading blade scan sections,
 * and managing bundled stations, plus integer enumerations used with them. Each class is marked
 * ComImport with a fixed GUID, so constructing one with new asks COM to create the object
 * registered under that class ID. Every method is extern, so the runtime forwards each call to the
 * COM object, which does the work and keeps all state between calls. Arguments are converted by
 * their attributes: strings become BSTR, object becomes VARIANT, and interface-typed arguments are
 * passed as COM interface pointers. Most methods return bool, and Get methods write their results
 * into the caller's ref variables.
 */
namespace PCDLRN
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

/// <summary>
///The BasicScanClass coclass.
///</summary>
    [ComImport()]
    [Guid("6DD103A6-28C4-11D2-910D-00C04F796327")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class BasicScanClass : IBasicScan, BasicScan
    {
        
        /// <summary>
        /// Sends seven method settings in one call. GetMethodParams below takes the same seven
        /// values in the same order as ref parameters, so code that writes values and reads them
        /// back must keep both argument lists aligned.
        /// </summary>
        [DispId(18)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetMethodParams(
                        ENUM_SCAN_INOUT_TYPES bIn, 
                        bool bCenteringType, 
                        int nCenteringDirection, 
                        double dDiameter, 
                        double dArcAngle, 
                        double dDepth, 
                        double dPitch);
        
        /// <summary>
        /// C# requires each ref argument to be an assigned variable before the call. The COM object
        /// writes its values into those variables, so check the bool result before relying on them.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetMethodParams(
                        ref ENUM_SCAN_INOUT_TYPES bIn, 
                        ref bool bCenteringType, 
                        ref int nCenteringDirection, 
                        ref double dDiameter, 
                        ref double dArcAngle, 
                        ref double dDepth, 
                        ref double dPitch);
        
        /// <summary>
        /// Reads back the three values that SetBoundaryConditionParams takes, in the same order:
        /// crossing count, radius, then half angle.
        /// </summary>
        [DispId(20)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetBoundaryConditionParams(
                        ref int nCrossings, 
                        ref double dRadius, 
                        ref double dHalfAngle);
        
        /// <summary>
        /// All three arguments go straight to the COM object; the managed side does no range or
        /// sign check on the count, radius or angle.
        /// </summary>
        [DispId(21)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetBoundaryConditionParams(
                        int nCrossings, 
                        double dRadius, 
                        double dHalfAngle);
        
        /// <summary>
        /// Three doubles in a fixed order. Swapping two of them still compiles, so a mix-up only
        /// shows in the scan's behaviour.
        /// </summary>
        [DispId(22)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetNomsParams(
                        double dFindNomsTolerance, 
                        double dSurfaceThickness, 
                        double dEdgeThickness);
        
        /// <summary>
        /// Fills the caller's three variables in the same order that SetNomsParams takes them.
        /// </summary>
        [DispId(23)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetNomsParams(
                        ref double dFindNomsTolerance, 
                        ref double dSurfaceThickness, 
                        ref double dEdgeThickness);
        
        /// <summary>
        /// Takes one int (the axis) among five doubles. A swap between any two of the doubles
        /// compiles without warning, so match the order to GetFilterParams when copying settings.
        /// </summary>
        [DispId(24)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetFilterParams(
                        double dCutAxisLocation, 
                        int nAxis, 
                        double dMaxIncrement, 
                        double dMinIncrement, 
                        double dMaxAngle, 
                        double dMinAngle);
        
        /// <summary>
        /// Takes two sample counts as ints, then spacer, indent and depth as doubles. GetHitParams
        /// returns them in the same positions.
        /// </summary>
        [DispId(25)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetHitParams(
                        int nInitSamples, 
                        int nPermSamples, 
                        double dSpacer, 
                        double dIndent, 
                        double dDepth);
        
        /// <summary>
        /// Mirrors SetHitParams argument for argument, so a read and write round trip can pass the
        /// same five variables to both calls.
        /// </summary>
        [DispId(26)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetHitParams(
                        ref int nInitSamples, 
                        ref int nPermSamples, 
                        ref double dSpacer, 
                        ref double dIndent, 
                        ref double dDepth);
        
        /// <summary>
        /// Same six positions as SetFilterParams, with nAxis second. Note that this getter is
        /// declared after the hit parameter methods, not beside its setter.
        /// </summary>
        [DispId(27)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetFilterParams(
                        ref double dCutAxisLocation, 
                        ref int nAxis, 
                        ref double dMaxIncrement, 
                        ref double dMinIncrement, 
                        ref double dMaxAngle, 
                        ref double dMinAngle);
        
        /// <summary>
        /// Six mode selectors, all passed as plain ints. Because every argument has the same type,
        /// any transposition compiles silently, and no check is made on the managed side before the
        /// values reach COM.
        /// </summary>
        [DispId(28)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetParams(
                        int Method, 
                        int Filter, 
                        int OperationMode, 
                        int HitType, 
                        int NominalMode, 
                        int BoundaryCondition);
        
        /// <summary>
        /// Returns the six selectors in the same order SetParams takes them. Declare six int
        /// variables and pass each by ref.
        /// </summary>
        [DispId(29)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetParams(
                        ref int Method, 
                        ref int Filter, 
                        ref int OperationMode, 
                        ref int HitType, 
                        ref int NominalMode, 
                        ref int BoundaryCondition);
        
        /// <summary>
        /// Passes seven PointData interface pointers as input only. The COM object receives
        /// references to the caller's objects, not copies of their coordinates.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetMethodPointData(
                        [In] [MarshalAs(UnmanagedType.Interface)] PointData MethodStart, 
                        [In] [MarshalAs(UnmanagedType.Interface)] PointData MethodEnd, 
                        [In] [MarshalAs(UnmanagedType.Interface)] PointData MethodInitTouch, 
                        [In] [MarshalAs(UnmanagedType.Interface)] PointData MethodEndTouch, 
                        [In] [MarshalAs(UnmanagedType.Interface)] PointData MethodInitDir, 
                        [In] [MarshalAs(UnmanagedType.Interface)] PointData MethodInitTopSurf, 
                        [In] [MarshalAs(UnmanagedType.Interface)] PointData MethodCutPlane);
        
        /// <summary>
        /// These parameters are not ref, so the COM object cannot replace the caller's references.
        /// Any result can only come back through changes to the PointData objects the caller
        /// supplies, so pass existing objects, not fresh variables.
        /// </summary>
        [DispId(31)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetMethodPointData(
                        [MarshalAs(UnmanagedType.Interface)] PointData MethodStart, 
                        [MarshalAs(UnmanagedType.Interface)] PointData MethodEnd, 
                        [MarshalAs(UnmanagedType.Interface)] PointData MethodInitTouch, 
                        [MarshalAs(UnmanagedType.Interface)] PointData MethodEndTouch, 
                        [MarshalAs(UnmanagedType.Interface)] PointData MethodInitDir, 
                        [MarshalAs(UnmanagedType.Interface)] PointData MethodInitTopSurf, 
                        [MarshalAs(UnmanagedType.Interface)] PointData MethodCutPlane);
        
        /// <summary>
        /// Takes no arguments, so it can act only on state the COM object already holds from
        /// earlier calls on this instance.
        /// </summary>
        [DispId(32)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool CreateBasicScan();
        
        /// <summary>
        /// Reads one boundary point by index into three caller variables. How an out-of-range index
        /// is handled is decided by the COM object, so check the bool result.
        /// </summary>
        [DispId(33)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetBoundaryPoint(
                        int index, 
                        ref double X, 
                        ref double Y, 
                        ref double Z);
        
        /// <summary>
        /// Writes one boundary point by index with plain double coordinates. It is the counterpart
        /// of GetBoundaryPoint, with the same parameter order.
        /// </summary>
        [DispId(34)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetBoundaryPoint(
                        int index, 
                        double X, 
                        double Y, 
                        double Z);
        
        /// <summary>
        /// Adds a control point by passing its interface pointer. Use GetControlPoint,
        /// SetControlPoint and RemoveControlPoint with an index to reach it afterwards.
        /// </summary>
        [DispId(35)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool AddControlPoint([In] [MarshalAs(UnmanagedType.Interface)] ControlPoint ControlPoint);
        
        /// <summary>
        /// Returns an interface rather than a bool, so the caller learns of a bad index only from
        /// what comes back, not from a status flag.
        /// </summary>
        [DispId(36)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern ControlPoint GetControlPoint(int index);
        
        /// <summary>
        /// Replaces the control point at an index with the supplied interface pointer.
        /// </summary>
        [DispId(37)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetControlPoint(
                        int index, 
                        [In] [MarshalAs(UnmanagedType.Interface)] ControlPoint ControlPoint);
        
        /// <summary>
        /// Removes by index. If the COM collection shifts later entries down, indexes held from
        /// before the call may no longer refer to the same points.
        /// </summary>
        [DispId(38)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool RemoveControlPoint(int index);
        
        /// <summary>
        /// Writes the T value for the hit at the given index into the caller's double.
        /// </summary>
        [DispId(43)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GetHitTValue(
                        int index, 
                        ref double T);
        
        /// <summary>
        /// Takes no arguments, like CreateBasicScan, and acts on the settings already stored in the
        /// COM object.
        /// </summary>
        [DispId(44)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool GenerateScan();
        /// <summary>
        /// Properties of the default interface, with the same DispIds as there.
        /// </summary>
        [DispId(45)]
        public virtual extern BSCANOPMODE_ENUM OperationMode
        {
            // The getter is forwarded to the COM object under DispId 45, like the methods above,
            // and returns the value typed as BSCANOPMODE_ENUM.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            get;
            // The setter is forwarded the same way. Any int cast to BSCANOPMODE_ENUM compiles and
            // is passed on unchecked.
            [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
            set;
        }
    }

/// <summary>
///The BladeFlankEnum enumeration.
///</summary>
    [System.Serializable()]
    public enum BladeFlankEnum : int
    {
        
        /// <summary>
        /// BOTH is 2, not CV | CC (which would be 1), so these values are distinct codes and must
        /// not be combined with bitwise operators.
        /// </summary>
        CV = 0,
        
        CC = 1,
        
        BOTH = 2,
    }

/// <summary>
///The BladeScanCommandClass coclass.
///</summary>
    [ComImport()]
    [Guid("7074CA1D-2E0F-4F4E-9659-684B9F74CF78")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class BladeScanCommandClass : IBladeScanCommand, BladeScanCommand
    {
        
        /// <summary>
        /// Passes the file path as a BSTR. The return type is void, so this call gives back no
        /// success flag.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern void ImportNominalFile([In] [MarshalAs(UnmanagedType.BStr)] string nominalFile);
        
        /// <summary>
        /// Looks up a value by key and returns it as a VARIANT converted to object. The caller must
        /// test or cast the runtime type before using it.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetData([In] [MarshalAs(UnmanagedType.BStr)] string sToolkitKey);
        
        /// <summary>
        /// Takes the value first and the key second, the reverse of how a caller might read
        /// GetData's signature. The value is passed as a VARIANT.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool PutData(
                        [In] [MarshalAs(UnmanagedType.Struct)] object Value, 
                        [In] [MarshalAs(UnmanagedType.BStr)] string sToolkitKey);
        
        /// <summary>
        /// Returns a whole section's hits as a VARIANT in an object. Its shape is set by the COM
        /// object, so inspect the runtime type before use.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object GetHits([In] [MarshalAs(UnmanagedType.BStr)] string sectionName);
        
        /// <summary>
        /// Gives the hit count for a named section, which sets the index range to use with GetHit.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern int GetHitNumber([In] [MarshalAs(UnmanagedType.BStr)] string sectionName);
        
        /// <summary>
        /// Picks one hit by section name and index, and DataType chooses which kind of data for
        /// that hit is returned as a PointData interface.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern PointData GetHit(
                        [In] [MarshalAs(UnmanagedType.BStr)] string sectionName, 
                        int index, 
                        FHITDATA_TYPES DataType);
    }

/// <summary>
///The BringToZPositionMode enumeration.
///</summary>
    [System.Serializable()]
    public enum BringToZPositionMode : int
    {
        
        /// <summary>
        /// The values run from -2 to 1 and are sent as plain int codes. The negative members are
        /// not bit flags.
        /// </summary>
        NotTopMost = -2,
        
        TopMost = -1,
        
        Top = 0,
        
        Bottom = 1,
    }

/// <summary>
///The BundledStationClass coclass.
///</summary>
    [ComImport()]
    [Guid("DD73A98E-1C0C-4569-BE8E-C44AA5DC4014")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("_ID")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BundledStationClass : IBundledStation, BundledStation
    {
        
        /// <summary>
        /// Takes no arguments and acts on the station this object refers to, reporting the outcome
        /// as a bool.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool SetActive();
    }
/// <summary>
///The BundledStationsClass coclass.
///</summary>
    [ComImport()]
    [Guid("F80275AB-44F6-496E-8E3D-93A538E3921E")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [DefaultMember("_Item")]
    [ClassInterface(ClassInterfaceType.None)]
    public class BundledStationsClass : IBundledStations, BundledStations
    {

        /// <summary>
        /// Creates a station with no arguments and returns its interface, so any further setup
        /// happens on the returned object.
        /// </summary>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BundledStation Add();
        
        /// <summary>
        /// The argument is marshalled as a VARIANT, so a boxed string or number can be passed. The
        /// COM object decides which kind of lookup to use.
        /// </summary>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        public virtual extern bool Remove([In] [MarshalAs(UnmanagedType.Struct)] object StringOrNumber);
        
        /// <summary>
        /// Uses the same VARIANT key as Remove and returns the matching station's interface.
        /// </summary>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern BundledStation Item([In] [MarshalAs(UnmanagedType.Struct)] object StringOrNumber);
        
        /// <summary>
        /// DispId 0 is the IDispatch default value member, and the class's DefaultMember attribute
        /// names this method, so late-bound code that indexes the collection directly reaches it.
        /// </summary>
        [DispId(0)]
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern Section _Item([In] [MarshalAs(UnmanagedType.Struct)] object StringOrNumber);
    }

/// <summary>
///The CATCHTYPE enumeration.
///</summary>
    [System.Serializable()]
    public enum CATCHTYPE : int
    {
        
        /// <summary>
        /// Three int codes, 0 to 2, for how errors are caught.
        /// </summary>
        PCD__OFF = 0,
        
        PCD_CATCH_IN_INTEGER = 1,
        
        PCD_TRIGGER_ERROR = 2,
    }

/// <summary>
///The CREATEIDTYPE enumeration.
///</summary>
    [System.Serializable()]
    public enum CREATEIDTYPE : int
    {
        
        /// <summary>
        /// The codes are sparse: they are grouped into bands by name prefix, and there are gaps
        /// inside bands. Casting an int to CREATEIDTYPE does not check membership, so a computed
        /// code can silently name no member.
        /// </summary>
        PCD_ALIGNMENT = 1,

        PCD_CURVE = 38,
        
        /// <summary>
        /// A lone code outside the numeric band that the MEASURED members use.
        /// </summary>
        READ___POINT = 192,
        
        /// <summary>
        /// MEASURED codes occupy 201 to 210, with 208 and 209 left unassigned.
        /// </summary>
        MEASURED___POINT = 201,
        
        MEASURED___CIRCLE = 202,
        
        MEASURED___SPHERE = 203,
        
        MEASURED___LINE = 204,
        
        MEASURED___CONE = 205,
        
        MEASURED___CYLINDER = 206,
        
        MEASURED___PLANE = 207,
        
        MEASURED___SET = 210,
        
        /// <summary>
        /// CONST codes span 510 to 596 in groups of ten by shape, with gaps. For example,
        /// CONST___CORNER_POINT is 518 and no member has 519. Adding an offset to a code is
        /// therefore not a valid way to reach another member.
        /// </summary>
        CONST___ORIG_POINT = 510,

        CONST___OFF_POINT = 511,

        CONST___PROJ_POINT = 512,

        CONST___MID_POINT = 513,

        CONST___DROP_POINT = 514,
        
        CONST___PIERCE_POINT = 515,
        
        CONST___INT_POINT = 516,
        
        CONST___CAST_POINT = 517,
        
        CONST___CORNER_POINT = 518,
        
        CONST___BFRE_CIRCLE = 520,
        
        CONST___BF_CIRCLE = 521,
        
        CONST___PROJ_CIRCLE = 522,
        
        CONST___REV_CIRCLE = 523,
        
        CONST___CONE_CIRCLE = 524,
        
        CONST___CAST_CIRCLE = 525,
        
        CONST___INT_CIRCLE = 526,
        
        CONST___BFRE_SPHERE = 530,
        
        CONST___BF_SPHERE = 531,
        
        CONST___PROJ_SPHERE = 532,
        
        CONST___REV_SPHERE = 533,
        
        CONST___CAST_SPHERE = 534,
        
        CONST___BFRE_LINE = 540,
        
        CONST___BF_LINE = 541,
        
        CONST___PROJ_LINE = 542,
        
        CONST___REV_LINE = 543,
        
        CONST___MID_LINE = 544,
        
        CONST___CAST_LINE = 545,
        
        CONST___INT_LINE = 546,
        
        CONST___OFF_LINE = 547,
        
        CONST___ALN_LINE = 548,
        
        CONST___PRTO_LINE = 549,
        
        CONST___PLTO_LINE = 550,
        
        CONST___BFRE_CONE = 551,
        
        CONST___BF_CONE = 552,
        
        CONST___PROJ_CONE = 553,
        
        CONST___REV_CONE = 554,
        
        CONST___CAST_CONE = 555,
        
        CONST___BFRE_CYLINDER = 560,
        
        CONST___BF_CYLINDER = 561,
        
        CONST___PROJ_CYLINDER = 562,
        
        CONST___REV_CYLINDER = 563,
        
        CONST___CAST_CYLINDER = 564,
        
        CONST___BFRE_PLANE = 570,

        CONST___BF_PLANE = 571,

        CONST___REV_PLANE = 572,

        CONST___MID_PLANE = 573,

        CONST___CAST_PLANE = 574,

        CONST___OFF_PLANE = 575,

        CONST___ALN_PLANE = 576,

        CONST___PRTO_PLANE = 577,

        CONST___PLTO_PLANE = 578,

        CONST___HIPNT_PLANE = 579,
        
        CONST___BFRE_ELLIPSE = 580,
        
        CONST___BF_ELLIPSE = 581,
        
        CONST___PROJ_ELLIPSE = 582,
        
        CONST___REV_ELLIPSE = 583,
        
        CONST___CAST_ELLIPSE = 584,
        
        CONST___INT_ELLIPSE = 585,
        
        CONST___SET = 596,
        
        /// <summary>
        /// AUTO codes occupy 602 to 621 with gaps, such as 614 and 615 between AUTO___SPHERE and
        /// AUTO___CYLINDER.
        /// </summary>
        AUTO_VECTOR_HIT = 602,
        
        AUTO_SURFACE_HIT = 603,
        
        AUTO_EDGE_HIT = 604,
        
        AUTO_ANGLE_HIT = 605,
        
        AUTO_CORNER_HIT = 606,
        
        AUTO___CIRCLE = 612,
        
        AUTO___SPHERE = 613,
        
        AUTO___CYLINDER = 616,
        
        AUTO___ROUND_SLOT = 618,
        
        AUTO___SQUARE_SLOT = 619,
        
        AUTO___ELLIPSE = 621,
        
        /// <summary>
        /// DIM codes start at 1000. They then run without gaps from 1100 to 1113 and end with
        /// DIM_TRUE_POSITION at 1200.
        /// </summary>
        DIM_LOCATION = 1000,
        
        DIM_STRAIGHTNESS = 1100,
        
        DIM_ROUNDNESS = 1101,
        
        DIM_FLATNESS = 1102,
        
        DIM_PERPENDICULARITY = 1103,

        DIM_PARALLELISM = 1104,

        DIM_PROFILE = 1105,

        DIM_3D_DISTANCE = 1106,

        DIM_2D_DISTANCE = 1107,

        DIM_3D_ANGLE = 1108,

        DIM_2D_ANGLE = 1109,

        DIM_RUNOUT = 1110,

        DIM_CONCENTRICITY = 1111,

        DIM_ANGULARITY = 1112,

        DIM_KEYIN = 1113,
        
        /// <summary>
        /// This is the largest code in the enumeration, so any range check on CREATEIDTYPE values
        /// has to reach at least 1200.
        /// </summary>
        DIM_TRUE_POSITION = 1200,
    }
}
