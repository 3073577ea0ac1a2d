/*
 * Declares the managed binding for a COM matrix object and the integer enumerations this
 * automation library passes across COM. DmisMatrixClass has no managed bodies. Each extern method
 * is bound to the COM class named by its Guid, so the matrix state lives in that object and not in
 * .NET. The enums cross the COM boundary as plain integers, so their numbers, gaps and aliases
 * must stay exactly as written.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Reflection;
namespace PCDLRN
{
    /// <summary>
    /// ComImport with this Guid makes `new DmisMatrixClass()` create the COM object by its class
    /// id, and FCanCreate marks it creatable. Because ClassInterfaceType.None generates no class
    /// interface, callers reach it through IDmisMatrix or DmisMatrix.
    /// </summary>
    [ComImport, DefaultMember("_Copy"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FCanCreate), Guid("BA8D02EB-9262-44C0-A94A-ED3C56090707")]
    public class DmisMatrixClass : IDmisMatrix, DmisMatrix
    {
        /// <summary>
        /// Every method here is an InternalCall extern, so the runtime forwards the call to the COM
        /// object. The DispId values run 8 through 17 and must match the dispatch ids the object
        /// expects, so renumbering them would call the wrong member.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(8)]
        public virtual extern void Reset();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(9)]
        public virtual extern void Normalize();
        /// <summary>
        /// Vector and Point are marshaled as COM interface pointers, and Workplane is passed as its
        /// underlying integer.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(10)]
        public virtual extern void SetMatrix([MarshalAs(UnmanagedType.Interface)] PointData Vector, [MarshalAs(UnmanagedType.Interface)] PointData Point, ENUM_PLANE_TYPE Workplane);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(11)]
        public virtual extern void RotateByAngle(double Angle, ENUM_PLANE_TYPE Workplane);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(12)]
        public virtual extern void RotateToPoint(double X, double Y, ENUM_PLANE_TYPE Workplane);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(13)]
        public virtual extern void RotateToVector([MarshalAs(UnmanagedType.Interface)] PointData Vector, ENUM_PLANE_TYPE Workplane);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(14)]
        public virtual extern void TransformDataBack([In, Out, MarshalAs(UnmanagedType.Interface)] ref PointData PointData, ENUM_TRANSFORMATION_TYPES TransformationType, ENUM_PLANE_TYPE Workplane);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(15)]
        public virtual extern void TransformDataForward([In, Out, MarshalAs(UnmanagedType.Interface)] ref PointData PointData, ENUM_TRANSFORMATION_TYPES TransformationType, ENUM_PLANE_TYPE Workplane);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(16)]
        public virtual extern double Item(int Num);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall), DispId(17)]
        [return: MarshalAs(UnmanagedType.Interface)]
        public virtual extern DmisMatrix Multiply([MarshalAs(UnmanagedType.Interface)] DmisMatrix SecondMatrix);
    }
}
namespace PCDLRN
{
    /// <summary>
    /// Values start at 0 and are contiguous.
    /// </summary>
    public enum EDGE_MEASURE_TYPES
    {
        EDGE_SURFACE_FIRST = 0,
        EDGE_EDGE_FIRST = 1,
        EDGE_BOTH = 2
    }

    /// <summary>
    /// The order here is Z+, Z-, X+, X-, Y+, Y-, which differs from ENUM_AXIS_TYPE. For example,
    /// ALIGN_XPLUS is 2, but 2 is AXIS_YPLUS. Converting between the two enums needs an explicit
    /// mapping, not a cast.
    /// </summary>
    public enum ENUM_ALIGN_WORKPLANE
    {
        ALIGN_ZPLUS = 0,
        ALIGN_ZMINUS = 1,
        ALIGN_XPLUS = 2,
        ALIGN_XMINUS = 3,
        ALIGN_YPLUS = 4,
        ALIGN_YMINUS = 5,
        ALIGN_CURRENT_WORKPLANE = 6
    }

    /// <summary>
    /// The order here is Z+, X+, Y+, then the minus axes at 3 to 5. FEATREF_TYPES uses the same
    /// numbers for 0 to 5.
    /// </summary>
    public enum ENUM_AXIS_TYPE
    {
        AXIS_ZPLUS = 0,
        AXIS_XPLUS = 1,
        AXIS_YPLUS = 2,
        AXIS_ZMINUS = 3,
        AXIS_XMINUS = 4,
        AXIS_YMINUS = 5
    }

    /// <summary>
    /// Values 0 to 4 are contiguous.
    /// </summary>
    public enum ENUM_BEST_FIT_MATH_TYPES
    {
        BF_MATH_LEAST_SQUARES = 0,
        BF_MATH_MIN_SEPARATION = 1,
        BF_MATH_MAX_INSCRIBED = 2,
        BF_MATH_MIN_CIRCUMSCRIBED = 3,
        BF_MATH_FIXED_RADIUS = 4
    }

    /// <summary>
    /// The values are not contiguous (0, 2, 6, 8, 255). Any integer received from outside must
    /// match one of these numbers exactly.
    /// </summary>
    public enum ENUM_BITMAP_LAYOUT
    {
        BITMAP_LAYOUT_LEFT = 0,
        BITMAP_LAYOUT_RIGHT = 2,
        BITMAP_LAYOUT_CENTER = 6,
        BITMAP_LAYOUT_VCENTER = 8,
        BITMAP_LAYOUT_SIZE_TO_FIT = 255
    }

    /// <summary>
    /// Values 8 and 10 are unused. A cast from an integer in the gaps gives an unnamed enum value.
    /// </summary>
    public enum ENUM_BUTTON_TYPE
    {
        BUTTON_TYPE_OK = 1,
        BUTTON_TYPE_CANCEL = 2,
        BUTTON_TYPE_ABORT = 3,
        BUTTON_TYPE_RETRY = 4,
        BUTTON_TYPE_IGNORE = 5,
        BUTTON_TYPE_YES = 6,
        BUTTON_TYPE_NO = 7,
        BUTTON_TYPE_HELP = 9,
        BUTTON_TYPE_CONTINUE = 11
    }

    public enum ENUM_CADPRINTOPTIONS
    {
        CADPRINT_ONEPAGESCALE = 0,
        CADPRINT_VISIBLEAREA = 1,
        CADPRINT_ENTIREVIEW = 2,
        CADPRINT_ENTIRCURSCALE = 3
    }

    /// <summary>
    /// The two negative values are sentinels, not collection indexes. The non-negative values form
    /// contiguous blocks: ARM2CMM is 8 to 14, ARM2PROBE 15 to 18, ARM1CMM 19 to 25, ARM1PROBE 26 to
    /// 29, and CMMFIXTURE 30 to 55. Code that computes a member as its block base plus an offset
    /// depends on these blocks staying contiguous.
    /// </summary>
    public enum ENUM_CAD_COLLECTIONS
    {
        HCAD_ALL_LISTS = -1,
        HCAD_CLEARFETS = -2,
        HCAD_CAD = 0,
        HCAD_SURF = 1,
        HCAD_INSPECTP = 2,
        HCAD_MEASURED = 3,
        HCAD_EDITPATH = 4,
        HCAD_ARROWS = 5,
        HCAD_SCAN = 6,
        HCAD_HITS = 7,
        HCAD_ARM2CMM = 8,
        HCAD_ARM2CMM1 = 9,
        HCAD_ARM2CMM2 = 10,
        HCAD_ARM2CMM3 = 11,
        HCAD_ARM2CMM4 = 12,
        HCAD_ARM2CMM5 = 13,
        HCAD_ARM2CMM6 = 14,
        HCAD_ARM2PROBE = 15,
        HCAD_ARM2PROBE1 = 16,
        HCAD_ARM2PROBE2 = 17,
        HCAD_ARM2PROBE3 = 18,
        HCAD_ARM1CMM = 19,
        HCAD_ARM1CMM1 = 20,
        HCAD_ARM1CMM2 = 21,
        HCAD_ARM1CMM3 = 22,
        HCAD_ARM1CMM4 = 23,
        HCAD_ARM1CMM5 = 24,
        HCAD_ARM1CMM6 = 25,
        HCAD_ARM1PROBE = 26,
        HCAD_ARM1PROBE1 = 27,
        HCAD_ARM1PROBE2 = 28,
        HCAD_ARM1PROBE3 = 29,
        HCAD_CMMFIXTURE = 30,
        HCAD_CMMFIXTURE1 = 31,
        HCAD_CMMFIXTURE2 = 32,
        HCAD_CMMFIXTURE3 = 33,
        HCAD_CMMFIXTURE4 = 34,
        HCAD_CMMFIXTURE5 = 35,
        HCAD_CMMFIXTURE6 = 36,
        HCAD_CMMFIXTURE7 = 37,
        HCAD_CMMFIXTURE8 = 38,
        HCAD_CMMFIXTURE9 = 39,
        HCAD_CMMFIXTURE10 = 40,
        HCAD_CMMFIXTURE11 = 41,
        HCAD_CMMFIXTURE12 = 42,
        HCAD_CMMFIXTURE13 = 43,
        HCAD_CMMFIXTURE14 = 44,
        HCAD_CMMFIXTURE15 = 45,
        HCAD_CMMFIXTURE16 = 46,
        HCAD_CMMFIXTURE17 = 47,
        HCAD_CMMFIXTURE18 = 48,
        HCAD_CMMFIXTURE19 = 49,
        HCAD_CMMFIXTURE20 = 50,
        HCAD_CMMFIXTURE21 = 51,
        HCAD_CMMFIXTURE22 = 52,
        HCAD_CMMFIXTURE23 = 53,
        HCAD_CMMFIXTURE24 = 54,
        HCAD_CMMFIXTURE25 = 55,
        HCAD_MARKERS = 56,
        HCAD_FOV = 57,
        HCAD_TARGET = 58,
        HCAD_PROBECHANGER1 = 59,
        HCAD_PROBECHANGER2 = 60,
        HCAD_PROBECHANGER3 = 61,
        HCAD_PROBECHANGER4 = 62,
        /// <summary>
        /// ARM3CMM is 63 to 69 and ARM4CMM is 70 to 76, each a base value followed by six numbered
        /// entries.
        /// </summary>
        HCAD_ARM3CMM = 63,
        HCAD_ARM3CMM1 = 64,
        HCAD_ARM3CMM2 = 65,
        HCAD_ARM3CMM3 = 66,
        HCAD_ARM3CMM4 = 67,
        HCAD_ARM3CMM5 = 68,
        HCAD_ARM3CMM6 = 69,
        HCAD_ARM4CMM = 70,
        HCAD_ARM4CMM1 = 71,
        HCAD_ARM4CMM2 = 72,
        HCAD_ARM4CMM3 = 73,
        HCAD_ARM4CMM4 = 74,
        HCAD_ARM4CMM5 = 75,
        HCAD_ARM4CMM6 = 76,
        HCAD_ARM3PROBE = 77,
        HCAD_ARM3PROBE1 = 78,
        HCAD_ARM3PROBE2 = 79,
        HCAD_ARM3PROBE3 = 80,
        HCAD_ARM4PROBE = 81,
        HCAD_ARM4PROBE1 = 82,
        HCAD_ARM4PROBE2 = 83,
        HCAD_ARM4PROBE3 = 84
    }

    /// <summary>
    /// The values are single bits, and CAD_ALL_GEOMETRY equals 1 | 2 | 4 = 7. They are combined
    /// with bitwise OR even though the enum has no Flags attribute.
    /// </summary>
    public enum ENUM_CAD_GEOMETRY_FILTER_FLAGS
    {
        CAD_POINT_GEOMETRY = 1,
        CAD_CURVE_GEOMETRY = 2,
        CAD_SURFACE_GEOMETRY = 4,
        CAD_ALL_GEOMETRY = 7
    }

    /// <summary>
    /// These are distinct bits, 1 and 2, so they can be ORed, giving 3 for both options.
    /// </summary>
    public enum ENUM_CAD_LINE_INTERSECT_FLAGS
    {
        CAD_INTERSECT_CLOSEST_ORIGIN = 1,
        CAD_POSITIVE_PARAMETER_INTERSECTIONS_ONLY = 2
    }

    /// <summary>
    /// Only CAD_GEOMETRY_HIT (2) reports a hit. The value -1 reports an access failure, which is
    /// separate from a geometry failure (0).
    /// </summary>
    public enum ENUM_CAD_RESULT
    {
        CAD_ACCESS_FAIL = -1,
        CAD_GEOMETRY_FAIL = 0,
        CAD_GEOMETRY_MISS = 1,
        CAD_GEOMETRY_HIT = 2
    }

    public enum ENUM_CAD_SURFACE_BOUNDARY_OPTION
    {
        CAD_SURFACE_DEFAULT = 0,
        CAD_SURFACE_BOUNDARIES = 1,
        CAD_SURFACE_OUTER_BOUNDARIES = 2
    }

    public enum ENUM_CAD_VECTOR_OPTION
    {
        CAD_RETURN_TANGENT_TO_CURVES = 0,
        CAD_RETURN_NORMAL_TO_CURVES = 1
    }

    /// <summary>
    /// Value 2 is unused, so QUALIFICATION_CHECK is 3.
    /// </summary>
    public enum ENUM_CALIBRATION_EXECUTE_MODE
    {
        CALIBRATE_TIPS = 0,
        CALIBRATE_UNIT = 1,
        QUALIFICATION_CHECK = 3,
        HOME_UNIT = 4,
        CALIBRATE_NC100_ARTIFACT = 5
    }

    /// <summary>
    /// Only the first member is numbered, and each later member is one higher. ALIGNMENT is 10002,
    /// FEATURES is 10003, and AUTO is 10015. Inserting a member in the middle would shift every
    /// value after it.
    /// </summary>
    public enum ENUM_COLOR_SECTION
    {
        COLOR_SECTION_DEFAULT = 10001,
        COLOR_SECTION_ALIGNMENT,
        COLOR_SECTION_FEATURES,
        COLOR_SECTION_HITS,
        COLOR_SECTION_MEASURED,
        COLOR_SECTION_VISION,
        COLOR_SECTION_LASER,
        COLOR_SECTION_CONSTRUCTED,
        COLOR_SECTION_GENERIC,
        COLOR_SECTION_DIMENSIONS,
        COLOR_SECTION_MOVE,
        COLOR_SECTION_FLOW,
        COLOR_SECTION_PARAMETERS,
        COLOR_SECTION_MISC,
        COLOR_SECTION_AUTO
    }

    /// <summary>
    /// The values are grouped with gaps (0 to 1, 30, 40, 50 to 53, 60 to 62, 70 to 71, 80), so they
    /// cannot be treated as a dense index.
    /// </summary>
    public enum ENUM_COMMANDNUMBER
    {
        MODE_MAN = 0,
        MODE_AUTO = 1,
        READIOBITS = 30,
        SETIOBITS = 40,
        PARK = 50,
        UNPARK = 51,
        DISCONNECT = 52,
        RECONNECT = 53,
        CMM_SN = 60,
        USE_PARAMETER_SET = 61,
        SET_VISUAL = 62,
        SET_PART_TEMP = 70,
        GET_PART_TEMP = 71,
        CMD_ROT_HEAD = 80
    }

    public enum ENUM_DIM_AXISTYPE
    {
        DIMAXIS_NONE = 0,
        DIMAXIS_XAXIS = 1,
        DIMAXIS_YAXIS = 2,
        DIMAXIS_ZAXIS = 3
    }

    /// <summary>
    /// Each OUTPUTTYPE_ name is an alias equal to its DIMOUTPUT_ counterpart. Both names parse to
    /// the same value, and ToString may return either one.
    /// </summary>
    public enum ENUM_DIM_OUTPUTTYPE
    {
        DIMOUTPUT_STATS = 0,
        DIMOUTPUT_REPORT = 1,
        DIMOUTPUT_BOTH = 2,
        DIMOUTPUT_NONE = 3,
        OUTPUTTYPE_STATISTICS = DIMOUTPUT_STATS,
        OUTPUTTYPE_REPORT = DIMOUTPUT_REPORT,
        OUTPUTTYPE_BOTH = DIMOUTPUT_BOTH,
        OUTPUTTYPE_NONE = DIMOUTPUT_NONE
    }

    public enum ENUM_DIM_PERP_PARALLEL
    {
        DIM_PERPENDICULAR = 0,
        DIM_PARALLEL = 1
    }

    public enum ENUM_DIM_PROF_TYPE
    {
        DIM_PROF_FORM_ONLY = 0,
        DIM_PROF_FORM_AND_LOCATION = 1
    }

    public enum ENUM_DIM_RADIUS_TYPE
    {
        DIM_NO_RADIUS = 0,
        DIM_ADD_RADIUS = 1,
        DIM_SUB_RADIUS = 2
    }

    public enum ENUM_DIM_TP_MATERIAL_CONDITION
    {
        DIM_MMC_CONDITION = 0,
        DIM_RFS_CONDITION = 1,
        DIM_LMC_CONDITION = 2
    }

    /// <summary>
    /// The nine values follow the pattern 3 × first + second, with RFS = 0, MMC = 1 and LMC = 2.
    /// For example, DIM_MMC_LMC = 3 × 1 + 2 = 5.
    /// </summary>
    public enum ENUM_DIM_TP_MODIFIER
    {
        DIM_RFS_RFS = 0,
        DIM_RFS_MMC = 1,
        DIM_RFS_LMC = 2,
        DIM_MMC_RFS = 3,
        DIM_MMC_MMC = 4,
        DIM_MMC_LMC = 5,
        DIM_LMC_RFS = 6,
        DIM_LMC_MMC = 7,
        DIM_LMC_LMC = 8
    }

    public enum ENUM_DIM_TP_USE_AXIS
    {
        DIM_AXIS_AVERAGE = 0,
        DIM_AXIS_START_POINT = 1,
        DIM_AXIS_END_POINT = 2
    }

    /// <summary>
    /// Members after DINFO_NOT_USED count up from 1: MEAS is 1, DEV is 4, and NUMPOINTS is 9.
    /// </summary>
    public enum ENUM_DINFO_FIELD_TYPES
    {
        DINFO_NOT_USED = 0,
        DINFO_MEAS,
        DINFO_NOM,
        DINFO_TOL,
        DINFO_DEV,
        DINFO_MAXMIN,
        DINFO_OUTTOL,
        DINFO_MEAN,
        DINFO_STDDEV,
        DINFO_NUMPOINTS
    }

    /// <summary>
    /// The negative values select a policy rather than an axis. The implicit values count up from
    /// 1: X is 1, PR is 10, and PD is 16.
    /// </summary>
    public enum ENUM_DINFO_LOC_AXES
    {
        DINFO_LOC_USE_DIM_AXES = -2,
        DINFO_LOC_WORST = -1,
        DINFO_LOC_NOT_USED = 0,
        DINFO_LOC_X,
        DINFO_LOC_Y,
        DINFO_LOC_Z,
        DINFO_LOC_D,
        DINFO_LOC_R,
        DINFO_LOC_V,
        DINFO_LOC_A,
        DINFO_LOC_L,
        DINFO_LOC_H,
        DINFO_LOC_PR,
        DINFO_LOC_PA,
        DINFO_LOC_T,
        DINFO_LOC_RT,
        DINFO_LOC_S,
        DINFO_LOC_RS,
        DINFO_LOC_PD
    }

    /// <summary>
    /// The implicit values count up from 1: X is 1, PR is 4, and TP is 12. The same numbers mean
    /// different axes in ENUM_DINFO_LOC_AXES, so the two enums are not interchangeable.
    /// </summary>
    public enum ENUM_DINFO_TP_AXES
    {
        DINFO_TP_USE_DIM_AXES = -2,
        DINFO_TP_WORST = -1,
        DINFO_TP_NOT_USED = 0,
        DINFO_TP_X,
        DINFO_TP_Y,
        DINFO_TP_Z,
        DINFO_TP_PR,
        DINFO_TP_PA,
        DINFO_TP_DD,
        DINFO_TP_LD,
        DINFO_TP_WD,
        DINFO_TP_DF,
        DINFO_TP_LF,
        DINFO_TP_WF,
        DINFO_TP_TP
    }

    public enum ENUM_DMIS_OUTPUT_THEOS
    {
        PCD_DMIS_OUTPUT_THEOS_NONE = 0,
        PCD_DMIS_OUTPUT_THEOS_ALL = 1,
        PCD_DMIS_OUTPUT_THEOS_USE_IMPORTED_SETTING = 2
    }

    public enum ENUM_DMIS_OVERWRITE
    {
        PCD_DMIS_FILE_ADD_INDEX = 0,
        PCD_DMIS_FILE_OVERWRITE = 1,
        PCD_DMIS_FILE_APPEND = 2
    }

    /// <summary>
    /// A return of -1 signals an error, not a storage kind.
    /// </summary>
    public enum ENUM_DTYPE_GETDBTYPE
    {
        DTYPE_GETDBTYPE_ERROR = -1,
        DTYPE_DO_NOT_STORE = 0,
        DTYPE_DYNAMIC_DATA = 1,
        DTYPE_STATIC_DATA = 2
    }

    public enum ENUM_DTYPE_GETVARIABLETYPE
    {
        DTYPE_GETVARIABLETYPE_ERROR = -1,
        DTYPE_TEXT = 0,
        DTYPE_LONG = 1,
        DTYPE_DOUBLE = 2
    }

    /// <summary>
    /// ERROR_MODE_GOTO_LABEL and ERROR_MODE_LASER_SKIP share the value 1. A switch can handle only
    /// one of them, and formatting 1 to a string may yield either name.
    /// </summary>
    public enum ENUM_ERROR_MODES
    {
        ERROR_MODE_OFF = 0,
        ERROR_MODE_GOTO_LABEL = 1,
        ERROR_MODE_LASER_SKIP = 1,
        ERROR_MODE_SET_VARIABLE = 2,
        ERROR_MODE_SKIP = 3
    }

    public enum ENUM_ERROR_TYPES
    {
        ERROR_TYPE_UNEXPECTED_HIT = 0,
        ERROR_TYPE_MISSED_HIT = 1,
        ERROR_TYPE_REFLECTOR_NOT_FOUND = 2,
        ERROR_TYPE_EDGE_NOT_DETECTED = 3,
        ERROR_TYPE_FOCUS_NOT_DETECTED = 4,
        ERROR_TYPE_LASER_ERROR = 5
    }

    /// <summary>
    /// The values from 0 to 5 repeat the axis order of ENUM_AXIS_TYPE. The negative values select a
    /// reference other than a fixed axis.
    /// </summary>
    public enum ENUM_FEATREF_TYPES
    {
        FEATREF_FEATURE = -3,
        FEATREF_3D = -2,
        FEATREF_CURRENT_WORKPLANE = -1,
        FEATREF_ZPLUS = 0,
        FEATREF_XPLUS = 1,
        FEATREF_YPLUS = 2,
        FEATREF_ZMINUS = 3,
        FEATREF_XMINUS = 4,
        FEATREF_YMINUS = 5
    }

    /// <summary>
    /// Values 13 to 20 are unused, so F_WIDTH3D starts at 21.
    /// </summary>
    public enum ENUM_FEATURE_TYPES
    {
        F_NONE = 0,
        F_POINT = 1,
        F_CIRCLE = 2,
        F_SPHERE = 3,
        F_LINE = 4,
        F_CONE = 5,
        F_CYLINDER = 6,
        F_PLANE = 7,
        F_CURVE = 8,
        F_SLOT = 9,
        F_SET = 10,
        F_ELLIPSE = 11,
        F_SURFACE = 12,
        F_WIDTH3D = 21,
        F_WIDTH2D = 22,
        F_FACE = 23,
        F_MESH = 24,
        F_GAGE = 25,
        F_2DRADIUS = 26,
        F_WIDTH1D = 27
    }

    /// <summary>
    /// Uses the same numbers as ENUM_DTYPE_GETVARIABLETYPE: -1 for undefined, 0 text, 1 long, 2
    /// double.
    /// </summary>
    public enum ENUM_FIELD_DATA_TYPES
    {
        FIELD_DATA_NOTDEFINED = -1,
        FIELD_DATA_TEXT = 0,
        FIELD_DATA_LONG = 1,
        FIELD_DATA_DOUBLE = 2
    }
}
