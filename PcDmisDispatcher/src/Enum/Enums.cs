/*
 * Declares only enums, with no methods, fields or shared state: each enum names the integer codes
 * of one option, and every member has a fixed number. A cast between enums, or a conversion to and
 * from int, carries that number and never the name. Many enums here list the same choices under
 * different numbers, so moving a value from one to another needs a name lookup or an explicit
 * mapping, because a plain cast can silently pick a different member. Reordering or inserting a
 * member changes the number that every stored or converted value stands for.
 */
namespace PcDmisDispatcher.Enum
{
    /// <summary>
    /// Every member has an explicit number, and a cast between two enums keeps the number, not the
    /// name. Enums starting at 1 leave default 0 unnamed, so unset fields hold no listed option.
    /// </summary>
    public enum AdjustFilterFeatureTypeEnum
    {
        /// <summary>
        /// Cone is 1 and Cylinder 2 here, but 9 and 6 in GenericFeatureTypeEnum, so casting Cone
        /// (1) to that enum gives Point.
        /// </summary>
        Cone = 1,
        Cylinder = 2,
        Sphere = 3
    };
    public enum AdjustFilterFilterTypeEnum
    {
        Radial = 1,
        Axial = 2
    };
    public enum AlignmentMethodAxisTypeEnum
    {
        ZPLUS = 1,
        XPLUS = 2,
        YPLUS = 3,
        ZMINUS = 4,
        XMINUS = 5,
        YMINUS = 6,
        /// <summary>
        /// WORKPLANE is 3 in WorkPlaneTypeEnum, so casting this WORKPLANE (7) to that enum gives
        /// ZMINUS.
        /// </summary>
        WORKPLANE = 7
    };
    public enum AnglePointHitTypeEnum
    {
        INTERIOR = 1,
        EXTERIOR = 2
    };
    public enum AutoPrintEnum
    {
        NO = 1,
        PRINTER = 2,
        PDF = 3
    };
    /// <summary>
    /// Starts at 0, so an unset field reads as AlongFeatureVecotr.
    /// </summary>
    public enum AvoidenseMoveDirectionEnum
    {
        AlongFeatureVecotr = 0,
        /// <summary>
        /// A cast accepts any int, so 2 cast to this enum gives a value that names neither member,
        /// and its ToString is the plain number.
        /// </summary>
        AlongTipVector = 1
    };
    public enum AxisScanLearnMode
    {
		/// <summary>
		/// NORMAL is 1 here and in LearnModeEnum, but FEATURE (2) cast to LearnModeEnum gives
		/// RELEARN, and FEATURE is 3 in BasicScnLearnModeEnum.
		/// </summary>
		NORMAL = 1,
		FEATURE = 2
    };
    /// <summary>
    /// Same numbers as AlignmentMethodAxisTypeEnum for the six axes. Its WORKPLANE (7) has no
    /// member here.
    /// </summary>
    public enum AxisType
    {
        ZPLUS = 1,
        XPLUS = 2,
        YPLUS = 3,
        ZMIN = 4,
        XMIN = 5,
        YMIN = 6
    };
	/// <summary>
	/// Only MASTER (2) has the same number in FindNomsTypeEnum. FIND_NOMS (3) cast to that enum
	/// gives NOMINALS, and NOM (1) gives FIND_NOMS.
	/// </summary>
	public enum BasicLineScanFindNomsType
	{
		NOM = 1,
		MASTER = 2,
		FIND_NOMS = 3
	};
	/// <summary>
	/// DEFINED is 1 here, but 0 in BasicScnLearnModeEnum and 3 in LearnModeEnum. A cast between
	/// these learn modes changes the mode.
	/// </summary>
	public enum BasicLineScanLearnMode
	{
		DEFINED = 1,
		NORMAL = 2,
		RELEARN = 3
	};
	/// <summary>
	/// None is 0, so an unset boundary reads as None. Cylinder is 1 here but 6 in
	/// GenericFeatureTypeEnum.
	/// </summary>
	public enum BasicScnBoundaryTypeEnum
    {
        None = 0,
        Cylinder = 1,
        Cone = 2,
        Plane = 3,
        Sphere = 4
    };
    /// <summary>
    /// Only NullFilter (3) matches ScanTechniqueEnum. Variable (0) cast to that enum gives Line,
    /// and Distance (2) gives Variable.
    /// </summary>
    public enum BasicScnFilterTypeEnum
    {
        Variable = 0,
        BodyAxis = 1,
        Distance = 2,
        NullFilter = 3
    };
    /// <summary>
    /// The order is the reverse of ScanHitTypeEnum, where Vector is 0. Casting Vector (2) to
    /// ScanHitTypeEnum gives Edge.
    /// </summary>
    public enum BasicScnHitTypeEnum
    {
        Surface = 1,
        Vector = 2
    };
    /// <summary>
    /// In is 1 and Out is 2, the opposite of InOutTypeEnum, CircleTypeEnum and
    /// CircularFeatureTypeEnum, where OUT is 1.
    /// </summary>
    public enum BasicScnInOutTypeEnum
    {
        /// <summary>
        /// None (0) matches InOutTypeEnum.Neither, but Plane (3) has no member there, and In and
        /// Out swap numbers.
        /// </summary>
        None = 0,
        In = 1,
        Out = 2,
        Plane = 3,
	}
	/// <summary>
	/// DEFINED is 0, so an unset learn mode reads as DEFINED, not NORMAL.
	/// </summary>
	public enum BasicScnLearnModeEnum
	{
		DEFINED = 0,
		NORMAL = 1,
		RELEARN = 2,
		FEATURE = 3
	}
	/// <summary>
	/// From Grid on, the numbers differ from ScanMethodTypeEnum: Grid (5) cast to that enum gives
	/// Perimeter, and UV (9) names no member there. Freeform is spelled FreeForm there, so a
	/// case-sensitive Enum.Parse by name fails.
	/// </summary>
	public enum BasicScnMethodTypeEnum
    {
        Axis = 0,
        Center = 1,
        Circle = 2,
        Cylinder = 3,
        Line = 4,
        Grid = 5,
        Perimeter = 6,
        Rotary = 7,
        Freeform = 8,
        UV = 9
    };
    /// <summary>
    /// Same members and numbers as MathsTypeEnum. ConstructedWidthBestfitType2Enum shifts them:
    /// MAX_INSC is 2 there, not 3.
    /// </summary>
    public enum BestfitMathTypeEnum
    {
        /// <summary>
        /// Casting MAX_INSC (3) to ConstructedWidthBestfitType2Enum gives MIN_CIRCSC, and to
        /// AlignBestfitMathTypeEnum gives MIN_MAX.
        /// </summary>
        None = 0,
        LEAST_SQR = 1,
        MIN_SEP = 2,
        MAX_INSC = 3,
        MIN_CIRCSC = 4,
        FIXED_RAD = 5
    };
    public enum BoundTypeEnum
    {
        UNBOUNDED = 1,
        BOUNDED = 2
    };
    public enum CalibrateMoveTypeEnum
    {
        NO = 1,
        YES_MANUAL = 2,
        YES_TELVINIA = 3
    };
    /// <summary>
    /// ARM1 is 3 and ARM2 is 2, so a member's number is not the number in its name.
    /// </summary>
    public enum CalibrationModeEnum
    {
        BOTH = 1,
        ARM2 = 2,
        ARM1 = 3
    };
	public enum CenterScanLearnMode
	{
		NORMAL = 1,
		RELEARN = 2,
	};
	/// <summary>
	/// Same members and numbers as CircularFeatureTypeEnum, and OUT and IN match InOutTypeEnum, so
	/// casts among these three keep the meaning.
	/// </summary>
	public enum CircleTypeEnum
    {
        OUT = 1,
        IN = 2
    };
    public enum CircularFeatureTypeEnum
    {
        OUT = 1,
        IN = 2
    };
    public enum CircularMovesEnum
    {
        STRAIGHT = 1,
        CIRCULAR = 2
    };
    /// <summary>
    /// ByValue is 0, so an unset mode compares by value.
    /// </summary>
    public enum CompareModeEnum
    {
        ByValue = 0,
        ByExpression = 1
    };
    public enum ConstructedCircleCircularTypeEnum
    {
        DIAMETER = 1,
        HEIGHT = 2,
        SPHERE = 3
    };
    /// <summary>
    /// ORIGIN is 4 here but 3 in ConstructedCircleCylinderRefPointTypeEnum. Casting the cylinder
    /// ORIGIN (3) to this enum gives CONE_END, and this ORIGIN (4) names no cylinder member.
    /// </summary>
    public enum ConstructedCircleConeRefPointTypeEnum
    {
        CONE_VERTEX = 1,
        CONE_START = 2,
        CONE_END = 3,
        ORIGIN = 4
    };
    public enum ConstructedCircleConeRefVectorTypeEnum
    {
        /// <summary>
        /// WORKPLANE through YMINUS use 2 to 8 in all three reference-vector enums, so casts among
        /// them keep those members. ZPLUS is 3 here but 1 in AlignmentMethodAxisTypeEnum, so a cast
        /// between them gives YPLUS.
        /// </summary>
        CONE_VECTOR = 1,
        WORKPLANE = 2,
        ZPLUS = 3,
        XPLUS = 4,
        YPLUS = 5,
        ZMINUS = 6,
        XMINUS = 7,
        YMINUS = 8
    };
    public enum ConstructedCircleCylinderRefPointTypeEnum
    {
        CYLINDER_START = 1,
        CYLINDER_END = 2,
        ORIGIN = 3
    };
    public enum ConstructedCircleCylinderRefVectorTypeEnum
    {
        CYLINDER_VECTOR = 1,
        WORKPLANE = 2,
        ZPLUS = 3,
        XPLUS = 4,
        YPLUS = 5,
        ZMINUS = 6,
        XMINUS = 7,
        YMINUS = 8
    };
    public enum ConstructedCircleSphereRefPointTypeEnum
    {
        /// <summary>
        /// The only member is 1, so default 0 is not SPHERE_CENTROID.
        /// </summary>
        SPHERE_CENTROID = 1
    };
    public enum ConstructedCircleSphereRefVectorTypeEnum
    {
        SPHERE_VECTOR = 1,
        WORKPLANE = 2,
        ZPLUS = 3,
        XPLUS = 4,
        YPLUS = 5,
        ZMINUS = 6,
        XMINUS = 7,
        YMINUS = 8
    };
    /// <summary>
    /// Like every Constructed*TypeEnum with a NONE member, it starts at NONE = 0, so an unset field
    /// reads as NONE.
    /// </summary>
    public enum ConstructedCircleTypeEnum
    {
        NONE = 0,
        CONST_BFRE_CIRCLE = 1,
        CONST_BF_CIRCLE = 2,
        CONST_PROJ_CIRCLE = 3,
        CONST_REV_CIRCLE = 4,
        CONST_CONE_CIRCLE = 5,
        CONST_CAST_CIRCLE = 6,
        CONST_INT_CIRCLE = 7,
        CONST_TANLINES_CIRCLE = 8,
        CONST_TANCIRCLES_CIRCLE = 9,
        CONST_SCAN_SEG_ARC = 10,
        CONST_MIN_CIRCLE_SCAN = 11,
        CONST_SPHERE_CIRCLE = 12,
        CONST_CYLINDER_CIRCLE = 13
    };
    public enum ConstructedConeTypeEnum
    {
        NONE = 0,
        /// <summary>
        /// Cone, cylinder and sphere share BFRE 1, BF 2, PROJ 3, REV 4, CAST 5.
        /// ConstructedCircleTypeEnum has CAST at 6, and ConstructedLineTypeEnum starts with
        /// SCAN_SEG_LINE, so CONST_BF_LINE (3) cast to the circle enum gives CONST_PROJ_CIRCLE.
        /// </summary>
        CONST_BFRE_CONE = 1,
        CONST_BF_CONE = 2,
        CONST_PROJ_CONE = 3,
        CONST_REV_CONE = 4,
        CONST_CAST_CONE = 5
    };
    public enum ConstructedCylinderTypeEnum
    {
        NONE = 0,
        CONST_BFRE_CYLINDER = 1,
        CONST_BF_CYLINDER = 2,
        CONST_PROJ_CYLINDER = 3,
        CONST_REV_CYLINDER = 4,
        CONST_CAST_CYLINDER = 5
    };
    public enum ConstructedEllipseTypeEnum
    {
        NONE = 0,
        CONST_BFRE_ELLIPSE = 1,
        CONST_BF_ELLIPSE = 2,
        CONST_PROJ_ELLIPSE = 3,
        CONST_REV_ELLIPSE = 4,
        CONST_CAST_ELLIPSE = 5,
        CONST_INT_ELLIPSE = 6
    };
    public enum ConstructedLineOffsetTypeEnum
    {
        TwoPoint = 1,
        MultiPoint = 2
    };
    public enum ConstructedLineTypeEnum
    {
        NONE = 0,
        CONST_SCAN_SEG_LINE = 1,
        CONST_BFRE_LINE = 2,
        CONST_BF_LINE = 3,
        CONST_PROJ_LINE = 4,
        CONST_REV_LINE = 5,
        CONST_MID_LINE = 6,
        CONST_CAST_LINE = 7,
        CONST_INT_LINE = 8,
        CONST_OFF_LINE = 9,
        CONST_ALN_LINE = 10,
        CONST_PRTO_LINE = 11,
        CONST_PLTO_LINE = 12
    };
    public enum ConstructedPlaneDisplayTypeEnum
    {
        /// <summary>
        /// Same numbers as PlaneDisplayTypeEnum, so casts between these two keep the meaning.
        /// </summary>
        None = 1,
        Triangle = 2,
        Outline = 3
    };
    public enum ConstructedPlaneTranslatedMethodTypeEnum
    {
        MAXIMUM_DEVIATION = 1,
        STANDARD_DEVIATION = 2
    };
    public enum ConstructedPlaneTypeEnum
    {
        NONE = 0,
        /// <summary>
        /// TRANSLATED comes first, which moves BFRE to 2 and BF to 3, one above the cone and
        /// cylinder enums.
        /// </summary>
        CONST_TRANSLATED_PLANE = 1,
        CONST_BFRE_PLANE = 2,
        CONST_BF_PLANE = 3,
        CONST_REV_PLANE = 4,
        CONST_MID_PLANE = 5,
        CONST_CAST_PLANE = 6,
        CONST_OFF_PLANE = 7,
        CONST_ALN_PLANE = 8,
        CONST_PRTO_PLANE = 9,
        CONST_PLTO_PLANE = 10,
        CONST_HIPNT_PLANE = 11
    };
    public enum ConstructedPointTypeEnum
    {
        NONE = 0,
        CONST_ORIG_POINT = 1,
        CONST_OFF_POINT = 2,
        CONST_PROJ_POINT = 3,
        CONST_MID_POINT = 4,
        CONST_DROP_POINT = 5,
        CONST_PIERCE_POINT = 6,
        CONST_INT_POINT = 7,
        CONST_CAST_POINT = 8,
        CONST_CORNER_POINT = 9,
        CONST_VECT_DIST_POINT = 10
    };
    public enum ConstructedSlotTypeEnum
    {
        NONE = 0,
        /// <summary>
        /// BF (2) comes before BFRE (3) here, the reverse of the circle, cone, cylinder and sphere
        /// enums.
        /// </summary>
        CONST_ROUND_SLOT = 1,
        CONST_BF_SLOT = 2,
        CONST_BFRE_SLOT = 3,
        CONST_PROJ_SLOT = 4,
        CONST_CAST_SLOT = 5,
        CONST_BF_SQSLOT = 6,
        CONST_BFRE_SQSLOT = 7,
        CONST_PROJ_SQSLOT = 8,
        CONST_CAST_SQSLOT = 9
    };
    public enum ConstructedSphereTypeEnum
    {
        NONE = 0,
        CONST_BFRE_SPHERE = 1,
        CONST_BF_SPHERE = 2,
        CONST_PROJ_SPHERE = 3,
        CONST_REV_SPHERE = 4,
        CONST_CAST_SPHERE = 5
    };
    public enum ConstructedWidthBestfitType1Enum
    {
        /// <summary>
        /// BF is 1 and BFRE is 2, so casting BF to ConstructedCircleTypeEnum gives
        /// CONST_BFRE_CIRCLE.
        /// </summary>
        BF = 1,
        BFRE = 2
    };
    public enum ConstructedWidthBestfitType2Enum
    {
        LEAST_SQR = 1,
        MAX_INSC = 2,
        MIN_CIRCSC = 3
    };
    public enum ConstructedWidthTypeEnum
    {
        NONE = 0,
        CONST_WIDTH2D_FEATURE = 1,
        CONST_WIDTH3D_FEATURE = 2
    };
    public enum CoordinateTypeEnum
    {
        /// <summary>
        /// Same numbers as LinearPolarTypeEnum (Linear 1, Polar 2).
        /// </summary>
        CARTESIAN = 1,
        POLAR = 2
    };
    public enum CurveTypeEnum
    {
        /// <summary>
        /// Same names and numbers as GenericAlignmentTypeEnum.
        /// </summary>
        Dependent = 1,
        Independent = 2
    };
    /// <summary>
    /// NONE is 1, not 0, so default 0 is not NONE.
    /// </summary>
    public enum DisplayIdEnum
    {
        NONE = 1,
        BasicTable = 2,
        DatumShiftTable = 3,
        DimensionFormat = 4,
        ISO8015DimensionFormat = 5,
        OrientationTable = 6,
        PositionTable = 7,
        SizeTable = 8,
        SummaryTable = 9,
        TextualAnalysis = 10
    };
    /// <summary>
    /// NO is 0 and YES is 1, while YESNO uses NO = 1 and YES = 2.
    /// </summary>
    public enum DisplayTraceEnum
    {
        NO = 0,
        YES = 1
    };
    /// <summary>
    /// OUTLINE is 1 and TRIANGLE is 2, the reverse of PlaneDisplayTypeEnum and
    /// ConstructedPlaneDisplayTypeEnum, which also put NONE at 1.
    /// </summary>
    public enum DisplayTypeEnum
    {
        NONE = 0,
        OUTLINE = 1,
        TRIANGLE = 2
    };
    public enum EdgeDensityEnum
    {
        /// <summary>
        /// NONE is 1, so default 0 is not NONE.
        /// </summary>
        NONE = 1,
        LOW = 2,
        NORMAL = 3,
        HIGH = 4
    };
    public enum EdgePolarityEnum
    {
        /// <summary>
        /// POLARITY_ANY is 0, so an unset polarity accepts either direction.
        /// </summary>
        POLARITY_ANY = 0,
        POLARITY_LIGHT_TO_DARK = 1,
        POLARITY_DARK_TO_LIGHT = 2
    };
    public enum EdgeType
    {
        DOMINANT_EDGE = 1,
        NEAREST_NOMINAL = 2,
        MATCHING_EDGE = 3,
        SPECIFIED_EDGE = 4
    };
    public enum ExecModeTypeEnum
    {
        START = 1,
        END = 2
    };
    public enum ExecutionControlTypeEnum
    {
        AS_MARKED = 1,
        FBM_CHECK = 2,
        ALL_ALWAYS = 3
    };
    public enum FileCommandTypeEnum
    {
        APPEND = 1,
        OVERWRITE = 2,
        AUTO = 3,
        PROMPT = 4
    };
    public enum FilterFilterTypeEnum
    {
        Gaussian = 1,
        Spline = 2,
        Uniform = 3,
        Triangle = 4,
        Cylindrical = 5
    };
    public enum FindHoleEnum
    {
        /// <summary>
        /// Disabled is 1, so default 0 is not Disabled.
        /// </summary>
        Disabled = 1,
        NoCenter = 2,
        SingleHit = 3,
        Center = 4
    };
    /// <summary>
    /// NONE is last at 6, and MASTER is 2 here but 1 in PerimeterScanFindNomsType and
    /// UVScanFindNomsType.
    /// </summary>
    public enum FindNomsTypeEnum
    {
        FIND_NOMS = 1,
        MASTER = 2,
        NOMINALS = 3,
        VECTOR = 4,
        NOM = 5,
        NONE = 6
    };
    public enum Focus
    {
        /// <summary>
        /// NO and YES match YESNO by number, but AUTO (3) has no YESNO member.
        /// </summary>
        NO = 1,
        YES = 2,
        AUTO = 3
    };
    /// <summary>
    /// Members 2 to 17 lie between DIMENSION_START_LOCATION (1) and DIMENSION_END_LOCATION (18).
    /// Inserting one renumbers every later member.
    /// </summary>
    public enum GdtType
    {
        /// <summary>
        /// DATDEF_COMMAND is 0, so an unset GdtType reads as DATDEF_COMMAND.
        /// </summary>
        DATDEF_COMMAND = 0,
        DIMENSION_START_LOCATION = 1,
        DIMENSION_X_LOCATION = 2,
        DIMENSION_Y_LOCATION = 3,
        DIMENSION_Z_LOCATION = 4,
        DIMENSION_D_LOCATION = 5,
        DIMENSION_R_LOCATION = 6,
        DIMENSION_A_LOCATION = 7,
        DIMENSION_T_LOCATION = 8,
        DIMENSION_PR_LOCATION = 9,
        DIMENSION_PA_LOCATION = 10,
        DIMENSION_V_LOCATION = 11,
        DIMENSION_L_LOCATION = 12,
        DIMENSION_PD_LOCATION = 13,
        DIMENSION_RT_LOCATION = 14,
        DIMENSION_S_LOCATION = 15,
        DIMENSION_RS_LOCATION = 16,
        DIMENSION_H_LOCATION = 17,
        DIMENSION_END_LOCATION = 18,
    };
    public enum GenericAlignmentTypeEnum
    {
        Dependent = 1,
        Independent = 2
    };
    /// <summary>
    /// None is 10, not 0, so an unset field holds no listed feature type.
    /// </summary>
    public enum GenericFeatureTypeEnum
    {
        /// <summary>
        /// Sphere is 5 here but 7 (Spheres) in BestfitFeatureTypeEnum. ChorusObject and Torus come
        /// after None, so they are numbered above it.
        /// </summary>
        Point = 1,
        Plane = 2,
        Line = 3,
        Circle = 4,
        Sphere = 5,
        Cylinder = 6,
        RoundSlot = 7,
        SquareSlot = 8,
        Cone = 9,
        None = 10,
        ChorusObject = 11,
        Torus = 12
    };
    public enum GeometricToleranceStandardTypeEnum
    {
        /// <summary>
        /// ASME is 0, so an unset standard reads as ASME.
        /// </summary>
        ASME_TOLERANCE_COMMAND = 0,
        ISO_TOLERANCE_COMMAND = 1
    };
    public enum HitTargetAndNominalColor
    {
        /// <summary>
        /// Each dark color is its base color plus 8: RED (1) becomes RED_DARK (9) and CYAN (6)
        /// becomes CYAN_DARK (14). WHITE and BLACK have no dark member, and 15 and 16 are grays.
        /// </summary>
        RED = 1,
        GREEN = 2,
        YELLOW = 3,
        BLUE = 4,
        MAGENTA = 5,
        CYAN = 6,
        WHITE = 7,
        BLACK = 8,
        RED_DARK = 9,
        GREEN_DARK = 10,
        YELLOW_DARK = 11,
        BLUE_DARK = 12,
        MAGENTA_DARK = 13,
        CYAN_DARK = 14,
        GRAY_LIGHT = 15,
        GRAY_MEDIUM = 16
    }
    public enum HitTargetType
    {
        OPTICAL_COMPARATOR = 1,
        GAGE = 2,
        MANUAL = 3,
        AUTOMATIC = 4
    };
    public enum InOutTypeEnum
    {
        /// <summary>
        /// Neither is 0, so an unset value is neither OUT nor IN.
        /// </summary>
        Neither = 0,
        OUT = 1,
        IN = 2,
    };
    public enum IterativeAlignmentAxis
    {
        /// <summary>
        /// Same numbers as IterateAlignAxisTypeEnum in Alignments, where Default is 1 and XAxis to
        /// ZAxis are 2 to 4.
        /// </summary>
        DEFAULT = 1,
        XAXIS = 2,
        YAXIS = 3,
        ZAXIS = 4,
    };
    public enum IterativeAlignmentMeasMode
    {
        /// <summary>
        /// NO is 1, so default 0 is not NO.
        /// </summary>
        NO = 1,
        ONCE = 2,
        ALWAYS = 3,
    };
    public enum LearnModeEnum
    {
        /// <summary>
        /// NORMAL (1) and RELEARN (2) match NormalRelearnModeEnum and CenterScanLearnMode, so casts
        /// among those three keep these two members.
        /// </summary>
        NORMAL = 1,
        RELEARN = 2,
        DEFINED = 3
    };
    public enum LegacyDimensionDistanceRadiusTypeEnum
    {
        /// <summary>
        /// Same order and numbers as LegacySizeDimsntionCircleOptionsEnum, but the names differ, so
        /// parsing by name between them fails.
        /// </summary>
        NO_RADIUS = 1,
        ADD_RADIUS = 2,
        SUB_RADIUS = 3
    };
    public enum LegacyDimensionFeatureModifierEnum
    {
        /// <summary>
        /// NONE is 0, so an unset modifier reads as NONE.
        /// </summary>
        NONE = 0,
        MMC = 1,
        RFS = 2,
        LMC = 3
    };
    public enum LegacyDimensionOutputTypeEnum
    {
        /// <summary>
        /// NONE is last, at 4, so default 0 is not NONE.
        /// </summary>
        STATISTICS = 1,
        REPORT = 2,
        BOTH = 3,
        NONE = 4
    };
    public enum LegacyDimensionProfileFormTypeEnum
    {
        FormOnly = 1,
        FormAndLocation = 2
    };
    public enum LegacyDimensionProfileTypeEnum
    {
        SURFACE = 1,
        LINE = 2
    };
    public enum LegacyDimensionProfileWorkPlaneEnum
    {
        /// <summary>
        /// Same numbers as AlignmentMethodAxisTypeEnum for the six axes, and 3 below
        /// WorkPlaneTypeEnum.
        /// </summary>
        ZPLUS = 1,
        XPLUS = 2,
        YPLUS = 3,
        ZMINUS = 4,
        XMINUS = 5,
        YMINUS = 6
    };

    public enum LegacySizeDimensionOrientationEnum
    {
        PerpenTo = 1,
        ParallelTo = 2
    };
    public enum LegacySizeDimensionRelationshipEnum
    {
        ToFeature = 1,
        ToXAxis = 2,
        ToYAxis = 3,
        ToZAxis = 4
    };
    public enum LegacySizeDimensionToOrFromEnum
    {
        FROM = 1,
        TO = 2
    };
    public enum LegacySizeDimensionalTypeEnum
    {
        /// <summary>
        /// TwoDimensional (1) and ThreeDimensional (2) match TwoD and ThreeD in TwoDThreeDTypeEnum,
        /// which adds None at 0.
        /// </summary>
        TwoDimensional = 1,
        ThreeDimensional = 2
    };
    public enum LegacySizeDimsntionCircleOptionsEnum
    {
        NoRadius = 1,
        AddRadius = 2,
        SubstractRadius = 3
    };
    public enum LengthAngleTypeEnum
    {
        Length = 1,
        Angle = 2
    };
    public enum LinearPolarTypeEnum
    {
        Linear = 1,
        Polar = 2
    };
    public enum MathsTypeEnum
    {
        NONE = 0,
        LEAST_SQR = 1,
        MIN_SEP = 2,
        MAX_INSC = 3,
        MIN_CIRCSC = 4,
        FIXED_RAD = 5
    };
    public enum MeasureOrderEnum
    {
        /// <summary>
        /// Both (3) equals Surface | Edge (1 | 2) by value, although the enum has no Flags
        /// attribute.
        /// </summary>
        None = 0,
        Surface = 1,
        Edge = 2,
        Both = 3
    };
    public enum ModeTypeEnum
    {
        /// <summary>
        /// Casting MANUAL (2) to CalibrateMoveTypeEnum gives YES_MANUAL, but TELVINIA (1) gives NO
        /// there.
        /// </summary>
        TELVINIA = 1,
        MANUAL = 2
    };
    /// <summary>
    /// Counts from 0 and is unrelated to MoveTypeEnum, which counts from 1.
    /// </summary>
    public enum MoveType
    {
        MOVE_POINT = 0,
        MOVE_INCREMENT = 1,
        MOVE_CIRCULAR = 2,
        MOVE_ROTAB = 3,
        MOVE_SYNC = 4,
        MOVE_CLEARPOINT = 5,
        MOVE_EXCLUSIVE = 6,
        MOVE_CLEARPLANE = 7,
        MOVE_ALL = 8
    };
    public enum MoveTypeEnum
    {
        /// <summary>
        /// NO is 1, so default 0 is not NO.
        /// </summary>
        NO = 1,
        BOTH = 2,
        BEFORE = 3,
        AFTER = 4
    };
    public enum NormalAxisType
    {
        /// <summary>
        /// ZAXIS is 1 here but 4 in IterativeAlignmentAxis, so a cast gives DEFAULT. XAXIS and
        /// YAXIS match there, at 2 and 3.
        /// </summary>
        ZAXIS = 1,
        XAXIS = 2,
        YAXIS = 3
    };
    public enum NormalRelearnModeEnum
    {
        NORMAL = 1,
        RELEARN = 2
    };
    /// <summary>
    /// OFF is 1, so Convert.ToInt32(true), which is 1, cast to this enum reads OFF, not ON.
    /// </summary>
    public enum ONOFF
    {
        OFF = 1,
        ON = 2
    };
    public enum OperationTypeEnum
    {
        ORIGIN = 1,
        ORIENTATION_AND_ORIGIN = 2
    };
    public enum PatternTypeEnum
    {
        /// <summary>
        /// NONE is last, at 3, so default 0 is not NONE.
        /// </summary>
        SQUARE = 1,
        REDIAL = 2,
        NONE = 3
    };
    public enum PerimeterScanFindNomsType
    {
        MASTER = 1,
        FIND_NOMS = 2,
        NOMINALS = 3,
    };
    public enum PerimeterScanLearnMode
    {
        /// <summary>
        /// DEFINED is 2 here, which is RELEARN in LearnModeEnum and BasicLineScanLearnMode.
        /// </summary>
        NORMAL = 1,
        DEFINED = 2,
    };
    public enum PlaneDisplayTypeEnum
    {
        NONE = 1,
        TRIANGLE = 2,
        OUTLINE = 3
    };
    public enum PrintDeleteRunsEnum
    {
        DELETE_INSTANCES = 1,
        KEEP_INSTANCES = 2
    };
    /// <summary>
    /// None is 0, so an unset field means no direction.
    /// </summary>
    public enum ProbeDirectionEnum
    {
        None = 0,
        CCW = 1,
        CW = 2
    };
    public enum ReportModeEnum
    {
        /// <summary>
        /// Insert is 0, so an unset mode inserts.
        /// </summary>
        Insert = 0,
        Switch = 1,
    };
    public enum RotationTypeEnum
    {
        /// <summary>
        /// CLOCKWISE is 1 here but CW is 2 in ProbeDirectionEnum, so a cast reverses the direction.
        /// SHORTEST (3) has no member there.
        /// </summary>
        CLOCKWISE = 1,
        COUNTERCLOCKWISE = 2,
        SHORTEST = 3
    };
    public enum SampleMethodEnum
    {
        SAMPLE_HITS = 1,
        SAMPLE_FEATURE = 2
    };
    public enum ScanHitTypeEnum
    {
        /// <summary>
        /// Vector is 0 here and 2 in ScanPointHitTypeEnum, so casting Vector there gives a value
        /// with no member.
        /// </summary>
        Vector = 0,
        Surface = 1,
        Edge = 2,
        Angle = 3
    };
    public enum ScanMethodTypeEnum
    {
        LinearOpen = 0,
        LinearClose = 1,
        FreeForm = 2,
        Grid = 3,
        Patch = 4,
        Perimeter = 5,
        Rotary = 6,
        SectionScan = 7,
        UV = 8
    };
    public enum ScanPointHitTypeEnum
    {
        Basic = 1,
        Vector = 2,
        Corner = 3,
        Angle = 4,
        Suface = 5,
        Edge = 6
    };
    public enum ScanTechniqueEnum
    {
        Line = 0,
        Body = 1,
        Variable = 2,
        NullFilter = 3
    };
    public enum SearchModeTypeEnum
    {
        BOX = 1,
        CIRCULAR = 2
    };
    public enum SimultaneousToleranceTypeEnum
    {
        /// <summary>
        /// The only member is 0, so every unset value is this member.
        /// </summary>
        SIMULTANEOUS_TOLERANCE_COMMAND = 0
    };
    public enum SurfaceModeEnum
    {
        AUTO = 1,
        FULL = 2
    };
    public enum TableFormatDisplayTypeEnum
    {
        RESIZE_TABLE = 1,
        RESIZE_COLUMNS = 2,
        HIDE_TEXT = 3
    };
    public enum ThicknessTypeEnum
    {
        /// <summary>
        /// THICKNESS_NONE is last, at 3, so default 0 is not a member.
        /// </summary>
        THEO_THICKNESS = 1,
        MEAS_THICKNESS = 2,
        THICKNESS_NONE = 3
    };
    public enum ThinningTypeEnum
    {
        Proportion = 1,
        Tolerance = 2
    };
	/// <summary>
	/// Undefined is 0, so an unset segment reads as Undefined.
	/// </summary>
	public enum ToleranceCommandSegmentType
	{
		Undefined = 0,
		Circularity = 1,
		Cylindricity = 2,
		Perpendicularity = 3,
		Parallelism = 4,
		Angularity = 5,
		Position = 6,
		ProfileOfALine = 7,
		ProfileOfASurface = 8,
		TotalRunout = 9,
		CircularRunout = 10,
		Flatness = 11,
		Straightness = 12,
		Concentricity = 13,
		Symmetry = 14
	};
    /// <summary>
    /// Undefined is 3, not 0, so an unset field reads as Square.
    /// </summary>
    public enum ToleranceSegmentFlatnessPerUnitShape
    {
        Square = 0,
        Rectangle = 1,
        Circular = 2,
        Undefined = 3
    };
    public enum ToleranceSegmentZoneShape
    {
        /// <summary>
        /// Undefined is 0 here, unlike ToleranceSegmentFlatnessPerUnitShape, where it is 3.
        /// </summary>
        Undefined = 0,
        Planar = 1,
        Diameter = 2,
        SphericalDiameter = 3,
        RadialArc = 4
    };
    public enum TwoDThreeDTypeEnum
    {
        None = 0,
        TwoD = 1,
        ThreeD = 2
    };
	/// <summary>
	/// MASTER is 1 and NOMINALS is 2 here, but 2 and 3 in FindNomsTypeEnum.
	/// </summary>
	public enum UVScanFindNomsType
	{
		MASTER = 1,
		NOMINALS = 2,
		
	}
	public enum UVScanLearnMode
	{
		/// <summary>
		/// The only member is 1, so default 0 is not NORMAL.
		/// </summary>
		NORMAL = 1
	}
	/// <summary>
	/// MM is 0, so an unset unit reads as millimetres.
	/// </summary>
	public enum UnitTypeEnum
    {
        MM = 0,
        INCH = 1
    };
    /// <summary>
    /// Offset by 3 from WorkPlaneTypeEnum: PlusZ is 1 here, ZPLUS is 4 there.
    /// </summary>
    public enum WorkPlaneAxisType
    {
        /// <summary>
        /// Casting WorkPlaneTypeEnum.ZPLUS (4) to this enum gives MinusZ.
        /// </summary>
        None = 0,
        PlusZ = 1,
        PlusX = 2,
        PlusY = 3,
        MinusZ = 4,
        MinusX = 5,
        MinusY = 6
    };
    public enum WorkPlaneTypeEnum
    {
        /// <summary>
        /// C# names cannot start with a digit, so the three-dimensional option is spelled _3D.
        /// </summary>
        FEATURE = 1,
        _3D = 2,
        WORKPLANE = 3,
        ZPLUS = 4,
        XPLUS = 5,
        YPLUS = 6,
        ZMINUS = 7,
        XMINUS = 8,
        YMINUS = 9
    };
    /// <summary>
    /// NO is 1 and YES is 2, so neither a bool converted to 0 or 1 nor default 0 maps directly.
    /// </summary>
    public enum YESNO
    {
        NO = 1,
        YES = 2
    };
    /// <summary>
    /// Same names and numbers as AutofitConstraintEnum in Alignments.
    /// </summary>
    public enum bestfitAlignFreedom
    {
        ROTANDTRANS = 1,
        ROTONLY = 2,
        TRANSONLY = 3
    };
    public enum bestfitAlignMethod
    {
        /// <summary>
        /// The numbers match AlignBestfitMathTypeEnum, but LEASTSQUARES is LEAST_SQR there, so
        /// parsing by name fails for that member only.
        /// </summary>
        LEASTSQUARES = 1,
        VECTOR_LST_SQR = 2,
        MIN_MAX = 3
    };
    /// <summary>
    /// Plain numbers, not bit flags. eXONLY | eYONLY is 3, which is eZONLY, not eXANDY (4).
    /// </summary>
    public enum constraint
    {
        /// <summary>
        /// eNONE is 0, so an unset constraint reads as eNONE.
        /// </summary>
        eNONE = 0,
        eXONLY = 1,
        eYONLY = 2,
        eZONLY = 3,
        eXANDY = 4,
        eYANDZ = 5,
        eZANDX = 6,
        eALL = 7
    };

}
