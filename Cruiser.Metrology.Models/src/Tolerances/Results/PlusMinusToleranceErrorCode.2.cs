namespace Cruiser.Metrology.Models.Tolerances.Results
{
    /// <summary>
    /// The error codes for plus-minus tolerances
    /// </summary>
    public enum PlusMinusToleranceErrorCode
    {
        /// <summary>
        /// Codes shared with ISOGdtErrorCode use the same numbers there, so a value means the same
        /// failure in both enums; keep them in step when either changes.
        /// </summary>
        Unhandled = -1,
        /// <summary>
        /// Indicates that an error does not exist
        /// </summary>
        Success = 0,

        /// <summary>
        /// Indicates that an error was hit internally, see the errorstring
        /// for debugging information
        /// </summary>
        InternalError_SeeErrorString = 1,
        InternalErrorSeeErrorString = 1,
        NonLinearNonDegenerateFeaturesNotSupported = 2,

        /// <summary>
        /// A null data provider was passed to the tolerance solver
        /// </summary>
        NullDataProvider = 2,

        /// <summary>
        /// A supplied feature(nominal shape passed from the data provider) requires nominal shape
        /// information, like axis vector, size, normal etc.
        /// </summary>
        FeatureWithoutNominalShape = 3,

        /// <summary>
        /// Distance codes run from 4 to 14, angle codes from 15 to 21.
        /// </summary>
        DistanceToleranceConsideredFeatureIdsMismatchedMembers,
        DistanceToleranceMeasurementPointsMismatchedMembers,
        DistanceToleranceInvalidFeatureIds,
        DistanceToleranceDatumIdNotOnSameChannelAsConsideredFeatures,
        DistanceToleranceDistanceIsNotAvailable,
        DistanceToleranceConsideredFeatureMeasuredDataDoesNotExist,
        DistanceToleranceConsideredFeatureFitFailed,
        DistanceToleranceMeasurementPointsIdNotOnSameChannelAsConsideredFeatures,
        DistanceToleranceErrorConvergingOnSolution,
        DistanceToleranceVectorDistanceIsNotAvailable,
        DistanceToleranceLinesAreParallelToEachOtherOrPlane,
        AngleToleranceLinesAreParallelToEachOtherOrPlane,
        AngleToleranceConsideredFeatureMeasuredDataDoesNotExist,
        AngleToleranceConsideredFeatureFitFailed,
        AngleToleranceMeasurementPointsIdNotOnSameChannelAsConsideredFeatures,
        AngleToleranceConsideredFeatureAngleIsNotAvailable,
        AngleToleranceInvalidFeatureIds,
        AngleToleranceWithNonColinearLines,

        /// <summary>
        /// The supplied feature ID was invalid
        /// </summary>
        InvalidFeatureID = 21,

        /// <summary>
        /// Numbers jump to match the shared ISO codes, not to follow on from 21.
        /// </summary>
        FeatureIDsMustNotBeZero = 79,
        /// <summary>
        /// 79 and 80, the numbers of the same-named codes in ASMEGdtErrorCode.
        /// </summary>
        FeatureIdsMustNotBeZero = 79,
        DatumIdsMustNotBeZero = 80,

        ToleranceIDsMustNotBeZero = 81,

        NominalShapeNeedsCenter = 114,
        NominalShapeNeedsAxisVector = 115,
        NominalShapeNeedsStrictlyPositiveSize = 116,
        NominalShapeNeedsStrictlyPositiveAngle = 117,
        NominalShapeNeedsNonnegativeLength = 118,
        NominalShapeAxisVectorNeedsToBeNormalized = 119,
        NominalShapeNeedsSurfaceNormal = 120,
        NominalShapeNeedsZHat = 121,
        NominalShapeSurfaceNormalNeedsToBeNormalized = 122,
        NominalShapeZHatNeedsToBeNormalized = 123,
        NominalShapeSurfaceNormalAndZHatNeedToBeOrthogonal = 124,
        CylinderNeedsMoreDataThanOneCrossSection = 125,
        InsufficientSizeTolerance = 126,

        /// <summary>
        /// Codes from 10000 upward are specific to plus-minus tolerances and do not appear in the
        /// ISO enum.
        /// </summary>
        DistanceTolerancesRequireTwoFeatures = 10000,
        /// <summary>
        /// The origin feature is picked by index; only 0, 1 and 2 are valid.
        /// </summary>
        OriginFeatureIndexMustBeZeroOneOrTwo = 10001,
        DistanceTolerancesRequireUniqueNominalDistance = 10002,
        FailedToGenerateZonePoints = 10003,

        ToleranceDirectionIncompatibleWithNominalShape = 10004,
        ToleranceDirectionNotNormalized = 10005,
        MalformedRequestTransformations = 10006,
        FailedToGenerateOriginFeature = 10007
    }
}
