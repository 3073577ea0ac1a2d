/*
 * Result codes for ASME GD&T checks. Success is 0 and the default value, Unhandled is -1, and
 * every other code is positive. Explicit values pin some members so that the implicit count after
 * them stays fixed, and wherever an explicit value jumps, the skipped number has no member. Codes
 * from 10000 up form a separate block. The enum has no converter attribute, so it appears as a
 * name in JSON only where a property adds StringEnumConverter, as PmiValidationResult does.
 */
namespace Cruiser.Metrology.Models.Tolerances.Results
{
	public enum ASMEGdtErrorCode
	{
		/// <summary>
		/// This value is negative, so it cannot collide with any counted code, and a
		/// zero-initialized field reads Success, not this.
		/// </summary>
		Unhandled = -1,
		Success = 0,
		InternalErrorSeeErrorString,
		NullDataProvider,
		FeatureWithoutNominalShape,
		WorkplaneNotAllowed,
		/// <summary>
		/// The count jumps from 4 to 6: WorkplaneNotAllowed ends at 4 and no member has 5. Members
		/// below count on from here, so InvalidMathType is 9.
		/// </summary>
		FormToleranceOnFeatureWithoutSurfaceData = 6,
		CylindricityOnAnonCylindricalFeature,
		CircularityOnAnonRoundFeature,
		InvalidMathType,
		GarrolorConicityOnAnonConicalFeature,
		InvalidDatumFeatureId,
		InvalidFeatureForTolerance,
		RunoutToleranceOnFeatureWithoutSurfaceData,
		RunoutToleranceWithoutAxialDrf,
		RunoutToleranceOnAnonConcentricFeature,
		FeaturesUsingAworkplaneNeedAhigherPrecedenceDatum,
		ToleranceZoneNeedsAspecifiedDirection,
		ToleranceZoneSpecifiedDirectionIsNonsense,
		ToleranceAtMmcorLmcrequiresSizeTolerance,
		ToleranceAtMmcorLmcrequiresFeatureOfSize,
		InvalidConsideredFeatureId,
		NoFeaturesInDatum,
		TooFewPointsToFitUniquely,
		SurfaceInsufficientlySampledToDefineInvariant,
		SizeToleranceOnInvalidFeature,
		DatumAtMmborLmbrequiresSizeTolerance,
		ToleranceRequiresSurfaceDataInThisCase,
		AutomaticSectioningIsOnlySupportedOnCylinders,
		TwoSizeTolerancesOnAsingleFeature,
		ProjectedZonesAreOnlySupportedOnAxes,
		/// <summary>
		/// ProjectedZonesAreOnlySupportedOnAxes is 30, so this jump leaves 31 unnamed.
		/// </summary>
		DerivedLinesMustBePreresolved = 32,
		DerivedPointsMustBePreresolved,
		PreresolvedShapesMustHaveTheSameTypeAsNominalShapes,
		TangentPlaneModifierRequiresFullPlaneConsideredFeature,
		ProfileToleranceOnFeatureWithoutSurfaceData,
		LineProfileToleranceOnFeatureNotUsingAworkplane,
		LineProfileOnRegularGeometricShapeMustBeCylindricalPlanarOrWidth,
		ProfileOnFreeformShapeNeedsNominalSurfaceData,
		NominalSurfaceDataAndMeasuredSurfaceDataMustHaveSameSize,
		SurfaceProfileToleranceOnFeatureUsingAworkplane,
		/// <summary>
		/// This equals the implicit count here, and the explicit value keeps 42 fixed if a member
		/// is inserted above.
		/// </summary>
		SurfaceProfileOnRegularGeometricShapeMustBeCylinderSphereWidthPlaneOrCone = 42,
		FeatureSurfaceDataDoesNotSectionWell,
		CylindricalInterpolationFailed,
		WidthInterpolationFailed,
		SphericalInterpolationFailed,
		InvalidSpecificationRequiringSimultaneouslyForbiddenAndRequiredTranslation,
		/// <summary>
		/// 48 here and 49 below also match the count and pin these two codes.
		/// </summary>
		DatumAtMmborLmbmustBeCylinderSphereOrWidth = 48,
		SpecificationRequiresAtLeastOneDatum = 49,

		DatumAtRmbmustBeCylinderWidthPlaneConeOrSphere,
		DatumCannotMixPreresolvedAndSurfaceDataFeatures,
		LineProfileNeedsDrftoConstrainTheWorkplane,
		InvalidToleranceZoneShapeSymbol,
		SpecifiedToleranceZonePolarOriginNotSupported,
		SpecifiedToleranceZoneDirectionNotSupportedWithPolarToleranceZones,
		PolarToleranceZoneWithoutPolarOrigin,
		PolarToleranceZoneMustBeCylinderSphereConeDerivedPointOrDerivedLine,
		PolarToleranceZoneOnCylinderConeOrDerivedLineMustBeCompatibleWithPolarAxis,
		PolarZonesCannotCenterOnPolarOrigin,
		DiametricZoneMustBeCylinderSphereConeDerivedPointOrDerivedLine,
		SphericalDiametricZoneMustBeSphereOrDerivedPoint,
		MultiFeaturePreresolvedDatumAtRmbnotSupported,
		GeometricTolerancesNeedAtLeastOneFeatureId,
		DatumsNeedAtLeastOneFeatureId,
		PerpendicularityMustBeNominallyPerpendicularToThePrimaryDatum,
		ParallelismMustBeNominallyParallelToThePrimaryDatum,
		OrientationMustBePlaneWidthCylinderConeOrDerivedLine,
		PlanarZoneOnAxisNeedsFullyDefinedDirectionRelativeToDrf,
		ToleranceZoneMathTypeOfSimultaneousSetMustBeAllIdentical,
		UnsupportedToleranceZoneMathType,
		PreresolvedRmbdatumsFollowingMmborLmbdatumsAreNotSupported,
		/// <summary>
		/// PreresolvedRmbdatumsFollowingMmborLmbdatumsAreNotSupported is 71, so no member has 72.
		/// </summary>
		ConsideredFeatureCombinationMustBePatternCompatible = 73,
		RunoutRequiresCylindersCirclesConesOrPlanesThatAreConcentricWithTheDrf,
		WorkplaneNotAllowedWithSphericalToleranceZones,
		InvalidDatumCustomization,
		SizeToleranceWithNeitherSurfaceDataNorResolvedShape,
		DatumFeatureWithNeitherSurfaceDataNorResolvedShape,
		/// <summary>
		/// Counting on from 73 gives 79 here and 80 for DatumIdsMustNotBeZero, the same values
		/// PlusMinusToleranceErrorCode gives to members with these names.
		/// </summary>
		FeatureIdsMustNotBeZero,
		DatumIdsMustNotBeZero,
		ToleranceIdsMustNotBeZero,
		ToleranceIdsMustNotRepeat,
		DatumCustomizationMayNotBeCombinedWithMmborLmb,
		MultiFeatureDatumsCanBePatternsOrCoaxialCylindersOrOffsetParallelPlanes,
		/// <summary>
		/// Skips 85, since MultiFeatureDatumsCanBePatternsOrCoaxialCylindersOrOffsetParallelPlanes
		/// is 84.
		/// </summary>
		SpecificationRequiresFullyConstrainedToleranceZone = 86,
		DatumAtRmbdoesNotConstrainAnyDegreesOfFreedom,
		SpecificationRequiresNoModifiersOnDatums,
		/// <summary>
		/// Skips 89, since SpecificationRequiresNoModifiersOnDatums is 88.
		/// </summary>
		DynamicProfileCannotBeCombinedWithUnequalDisposition = 90,
		MinMaxFitWithTooManyPoints,
		ConstrainedL2FitWithTooManyPoints,
		FitWithTooManyConstraints,
		AxisStraightnessMustBeCylinderConeOrDerivedLine,
		AxisStraightnessOn2DfeatureDoesNotMakeSense = 95,

		/// <summary>
		/// 95 above and 96 here repeat the implicit count across the blank line.
		/// </summary>
		AxisStraightnessOnDerivedLineNeedsPreresolvedCentroids = 96,
		AxisStraightnessOnDerivedLineMustBeRfs,
		AxisStraightnessOnConeMustBeRfs,
		SurfaceStraightnessRequires2Dline,
		SurfaceStraightnessMustBeRfs,
		FlatnessRequiresPlane,
		FlatnessOnPlanesMustBeRfs,
		ConcentricityRequiresFeaturesConcentricWithTheDrfaccordingToTheToleranceZoneShapeSymbol,
		LineProfilePerUnitRequiresFreeform2DlineOr2Dcircle,
		InvalidPerUnitExtent,
		InsufficientPointDensityForPerUnitTolerance,
		SymmetryRequireFeaturesSymmetricWithTheDrf,
		ConcentricityAndSymmetryRequireNoMaterialModifiersOnTheDatumReferenceFrame,
		FeaturesHavingSamplePlaneMustHaveSurfaceDataAndMustBePerpendicularToTheSamplePlane,
		/// <summary>
		/// Skips 110, since
		/// FeaturesHavingSamplePlaneMustHaveSurfaceDataAndMustBePerpendicularToTheSamplePlane is
		/// 109.
		/// </summary>
		PreresolvedShapesCannotHaveSurfaceData = 111,
		CircularCrossSectionsMustHaveAtLeastNinetyDegreesOfArc,
		DatumsDefiningTheViewMustBeSinglePrimaryAndMustBeAplane,
		/// <summary>
		/// 114 matches the count after DatumsDefiningTheViewMustBeSinglePrimaryAndMustBeAplane at
		/// 113.
		/// </summary>
		NominalShapeNeedsCenter = 114,
		NominalShapeNeedsAxisVector,
		NominalShapeNeedsStrictlyPositiveSize,
		NominalShapeNeedsStrictlyPositiveAngle,
		NominalShapeNeedsNonnegativeLength,
		NominalShapeAxisVectorNeedsToBeNormalized,
		NominalShapeNeedsSurfaceNormal,
		NominalShapeNeedsZhat,
		NominalShapeSurfaceNormalNeedsToBeNormalized,
		NominalShapeZhatNeedsToBeNormalized,
		NominalShapeSurfaceNormalAndZhatNeedToBeOrthogonal,
		CylinderNeedsMoreDataThanOneCrossSection,

		InsufficientSizeTolerance,

		/// <summary>
		/// InsufficientSizeTolerance counts to 126, so 127 here matches the count.
		/// </summary>
		DerivedPlanesMustBePreresolved = 127,

		/// <summary>
		/// Starts a second block at 10000. The nine members after it count up to
		/// CompositePositionToleranceForSingleFeatureIsMeaningless at 10009.
		/// </summary>
		DatumFeaturesOfSizeWithoutSizeTolerance = 10000,
		CircularElementsLocalSizeInterpretationOnNonCylindricalFeature,
		DatumConeMustBeAxisOnlyOrVectorOnly,
		UnenumeratedLocalSizeInterpretation,
		CustomizedDatumReferenceFramesMayNotBeCombinedWithCompositeTolerances,
		XhatYhatAndZhatMustBeOrthonormalAndRightHanded,
		TranslationModifierWhenItDoesNotMakeSense,
		SymmetryRequiresWidthFeaturesWithSurfaceData,
		ConcentricityRequiresCylindricalOrSphericalFeaturesWithSurfaceData,
		CompositePositionToleranceForSingleFeatureIsMeaningless
	};
}
