/*
 * Result codes for plus/minus distance and angle tolerance requests, counted implicitly from
 * Success = 0 up to 21 and then jumping to 79 and 80. NullDataProvider is 3 here but 2 in
 * ASMEGdtErrorCode, so codes that share a name need not share a number across the two enums.
 */
namespace Cruiser.Metrology.Models.Tolerances.Results
{
    public enum PlusMinusToleranceErrorCode
    {
        Success = 0,
        InternalErrorSeeErrorString,
        NonLinearNonDegenerateFeaturesNotSupported,
        NullDataProvider,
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
        /// The explicit 79 leaves 22 to 78 unnamed and matches ASMEGdtErrorCode's value for this
        /// name. DatumIdsMustNotBeZero follows as 80.
        /// </summary>
        FeatureIdsMustNotBeZero = 79,
        DatumIdsMustNotBeZero
    }
}
