/*
 * Declares the value sets used by the PCDLRN interop types: data kinds, dimension axes, heading
 * kinds, dialog identifiers, directions and machine modes. Members with an initializer take that
 * number. Every other member is one above the member before it. These integers are the values that
 * cross the COM boundary.
 */
namespace PCDLRN
{
    #region Enums
    /// <summary>
    /// DATATYPE_ERROR takes 0, so a default or zero-filled DATA_TYPE_TYPES reads as the error
    /// member; DATATYPE_EXPRESSION is 6.
    /// </summary>
    public enum DATA_TYPE_TYPES
    {
        DATATYPE_ERROR,
        DATATYPE_MEASURED_CONSTANT,
        DATATYPE_CALCULATED_CONSTANT,
        DATATYPE_ALPHANUMERIC,
        DATATYPE_NUMERIC,
        DATATYPE_TOGGLE,
        DATATYPE_EXPRESSION
    }

    /// <summary>
    /// Starting at 500 makes each later member one higher: PCD_Y is 501, PCD_Z 502, and PCD_M, the
    /// nineteenth member, is 518. Inserting a member in the middle shifts every value after it.
    /// </summary>
    public enum DIMAXISTYPE
    {
        PCD_X = 500,
        PCD_Y,
        PCD_Z,
        PCD_D,
        PCD_R,
        PCD_A,
        PCD_T,
        PCD_PA,
        PCD_PR,
        PCD_V,
        PCD_L,
        PCD_DD,
        PCD_DF,
        PCD_TP,
        PCD_S,
        PCD_RS,
        PCD_RT,
        PCD_PD,
        PCD_M
    }

    /// <summary>
    /// The two values sit in separate bits, 1 and 2. The enum carries no Flags attribute, so their
    /// OR, 3, matches no named member.
    /// </summary>
    public enum DIMFORMATFLAG
    {
        PCD_HEADINGS = 1,
        PCD_SYMBOLS = 2
    }

    /// <summary>
    /// DimFormatClass reads and writes these through GetHeadingType and SetHeadingType;
    /// PCD_NOT_USED is 0.
    /// </summary>
    public enum DIMFORMATTYPE
    {
        PCD_NOT_USED,
        PCD_NOM,
        PCD_TOL,
        PCD_MEAS,
        PCD_MAXMIN,
        PCD_DEV,
        PCD_OUTTOL,
        PCD_DEVANG
    }

    /// <summary>
    /// Members fall into blocks with gaps. Values 0 to 15 are general dialogs, and 2 has no member.
    /// Measured features are 20 to 30, constructed 40 to 57, alignments 100 to 105, point clouds
    /// 120 to 123 and dimensions 200 to 216. A block that outgrows its gap reuses the next block's
    /// numbers, which C# accepts without error.
    /// </summary>
    public enum DialogTypes
    {
        GenericDialog,
        ProbesDialog,
        FileOpenDialog = 3,
        FileSaveAsDialog,
        AdjustFilterDialog,
        EditFeatureAppearanceDialog,
        DeleteFeaturesDialog,
        CommentDialog,
        SelectCNCMachineDialog,
        GoToDialog,
        ExpressionBuilderDialog,
        DMISImportExportResultsDialog,
        SelectProbeFileDialog,
        CollisionListDialog,
        TraceFieldDialog,
        MeasuredCircleDialog = 20,
        MeasuredConeDialog,
        MeasuredCylinderDialog,
        MeasuredLineDialog,
        MeasuredPlaneDialog,
        MeasuredPointDialog,
        MeasuredRoundSlotDialog,
        MeasuredSquareSlotDialog,
        MeasuredSetDialog,
        MeasuredSphereDialog,
        MeasuredTorusDialog,
        ConstructedFeatureDialog = 40,
        ConstructedParentDialog,
        ConstructedCircleDialog,
        ConstructedConeDialog,
        ConstructedCurveDialog,
        ConstructedCylinderDialog,
        ConstructedEllipseDialog,
        ConstructedLineDialog,
        ConstructedPlaneDialog,
        ConstructedPointDialog,
        ConstructedRoundSlotDialog,
        ConstructedSquareSlotDialog,
        ConstructedSphereDialog,
        ConstructedSurfaceDialog,
        ConstructedWidthDialog,
        ConstructedGageDialog,
        ConstructedFilterFeature,
        ConstructedGenericFeature,
        BestFitAlignmentDialog = 100,
        LeapFrogAlignmentDialog,
        UtilityAlignmentDialog,
        UtilityIterativeAlignmentDialog,
        TutorBarIterativeAlignmentDialog,
        PointCloudAlignmentDialog,
        PointCloudDialog = 120,
        PointCloudMeshDialog,
        PointCloudOperatorDialog,
        PointCloudDataCollection,
        AngleDimensionDialog = 200,
        DistanceDimensionDialog,
        CircularityDimensionDialog,
        FlatnessDimensionDialog,
        StraightnessDimensionDialog,
        AngularityDimensionDialog,
        ParallelismDimensionDialog,
        PerpendicularityDimensionDialog,
        ProfileDimensionDialog,
        CoaxialityDimensionDialog,
        ConcentricityDimensionDialog,
        RunoutDimensionDialog,
        SymmetryDimensionDialog,
        LocationDimensionDialog,
        PositionDimensionDialog,
        DatumDefinitionDialog,
        DimensionalKeyinDialog
    }

    /// <summary>
    /// PlusX is 0 and PR_3D is 7; the six axis directions come first, each plus before its minus.
    /// </summary>
    public enum DirectionTypeEnum
    {
        PlusX,
        MinusX,
        PlusY,
        MinusY,
        PlusZ,
        MinusZ,
        PR_2D,
        PR_3D
    }

    /// <summary>
    /// 0x65 is 101, one above PCD_TELVINIA at 100.
    /// </summary>
    public enum DCCMODE
    {
        /// <summary>
        /// Any other integer can still be cast to DCCMODE in C#, but it matches no named member.
        /// </summary>
        PCD_TELVINIA = 100,
        PCD_MANUAL = 0x65
    }
    #endregion
}
