/*
 * Defines the named integer results of geometric tolerance evaluation: zero is success, minus one
 * is unhandled, and each positive value names one failure. Every member carries an explicit
 * number, so a code converted to or from int keeps its value whatever the member order. Numbers up
 * to 127 form one sequence with gaps, and a second block starts at 20000. Casting an int that
 * matches no member, such as 5 or 85, still compiles and runs, but it yields an unnamed value for
 * which Enum.IsDefined returns false.
 */
namespace Cruiser.Metrology.Models.Tolerances.Results
{
    /// <summary>
    /// No base type is given, so the underlying type is int, which holds every value from -1 to
    /// 20030.
    /// </summary>
    public enum ISOGdtErrorCode
    {
        /// <summary>
        /// Sits below zero, apart from Success and from every failure code, so a test such as code
        /// &gt; 0 for failures leaves it out.
        /// </summary>
        Unhandled = -1,
        /// <summary>
        /// Zero is what default(ISOGdtErrorCode) and an unassigned field of this type hold, so such
        /// a field reads as Success.
        /// </summary>
        Success = 0,
        InternalErrorSeeErrorString = 1,
        NullDataProvider = 2,
        FeatureWithoutNominalShape = 3,
        WorkplaneNotAllowed = 4,
        /// <summary>
        /// Numbering jumps from 4 to 6 here, and 5 has no member, so ToString on (ISOGdtErrorCode)5
        /// returns "5".
        /// </summary>
        FormToleranceOnFeatureWithoutSurfaceData = 6,
        CylindricityOnAnonCylindricalFeature = 7,
        CircularityOnAnonRoundFeature = 8,
        InvalidMathType = 9,
        GarrolorConicityOnAnonConicalFeature = 10,
        InvalidDatumFeatureId = 11, // Features & Datums
        InvalidFeatureForTolerance = 12,
        RunoutToleranceOnFeatureWithoutSurfaceData = 13,
        RunoutToleranceWithoutAxialDrf = 14,
        RunoutToleranceOnAnonConcentricFeature = 15,
        FeaturesUsingAworkplaneNeedAhigherPrecedenceDatum = 16,
        ToleranceZoneNeedsAspecifiedDirection = 17,
        ToleranceZoneSpecifiedDirectionIsNonsense = 18,
        ToleranceAtMmcorLmcrequiresSizeTolerance = 19,
        ToleranceAtMmcorLmcrequiresFeatureOfSize = 20,
        InvalidConsideredFeatureId = 21,
        NoFeaturesInDatum = 22,
        TooFewPointsToFitUniquely = 23,
        SurfaceInsufficientlySampledToDefineInvariant = 24,
        SizeToleranceOnInvalidFeature = 25,
        DatumAtMmborLmbrequiresSizeTolerance = 26,
        ToleranceRequiresSurfaceDataInThisCase = 27,
        AutomaticSectioningIsOnlySupportedOnCylinders = 28,
        TwoSizeTolerancesOnAsingleFeature = 29,
        /// <summary>
        /// Values run without a gap from 6 up to this 30.
        /// </summary>
        ProjectedZonesAreOnlySupportedOnAxes = 30,

        // 31 not currently used

        DerivedLinesMustBePreresolved = 32,
        DerivedPointsMustBePreresolved = 33,
        PreresolvedShapesMustHaveTheSameTypeAsNominalShapes = 34,
        TangentPlaneModifierRequiresFullPlaneConsideredFeature = 35,
        ProfileToleranceOnFeatureWithoutSurfaceData = 36,
        LineProfileToleranceOnFeatureNotUsingAworkplane = 37,
        LineProfileOnRegularGeometricShapeMustBeCylindricalPlanarOrWidth = 38,
        ProfileOnFreeformShapeNeedsNominalSurfaceData = 39,
        NominalSurfaceDataAndMeasuredSurfaceDataMustHaveSameSize = 40,
        SurfaceProfileToleranceOnFeatureUsingAworkplane = 41,
        SurfaceProfileOnRegularGeometricShapeMustBeCylinderSphereWidthPlaneOrCone = 42,
        FeatureSurfaceDataDoesNotSectionWell = 43,
        CylindricalInterpolationFailed = 44,
        WidthInterpolationFailed = 45,
        SphericalInterpolationFailed = 46,
        InvalidSpecificationRequiringSimultaneouslyForbiddenAndRequiredTranslation = 47,
        DatumAtMmborLmbmustBeCylinderSphereOrWidth = 48,
        SpecificationRequiresAtLeastOneDatum = 49,
        DatumAtRmbmustBeCylinderWidthPlaneConeOrSphere = 50,
        DatumCannotMixPreresolvedAndSurfaceDataFeatures = 51,
        LineProfileNeedsDrftoConstrainTheWorkplane = 52,
        InvalidToleranceZoneShapeSymbol = 53,
        SpecifiedToleranceZonePolarOriginNotSupported = 54,
        SpecifiedToleranceZoneDirectionNotSupportedWithPolarToleranceZones = 55,
        PolarToleranceZoneWithoutPolarOrigin = 56,
        PolarToleranceZoneMustBeCylinderSphereConeDerivedPointOrDerivedLine = 57,
        PolarToleranceZoneOnCylinderConeOrDerivedLineMustBeCompatibleWithPolarAxis = 58,
        PolarZonesCannotCenterOnPolarOrigin = 59,
        DiametricZoneMustBeCylinderSphereConeDerivedPointOrDerivedLine = 60,
        SphericalDiametricZoneMustBeSphereOrDerivedPoint = 61,
        MultiFeaturePreresolvedDatumAtRmbnotSupported = 62,
        GeometricTolerancesNeedAtLeastOneFeatureId = 63, // Per TS 17450-3 3.3.2
        DatumsNeedAtLeastOneFeatureId = 64,
        PerpendicularityMustBeNominallyPerpendicularToThePrimaryDatum = 65,
        ParallelismMustBeNominallyParallelToThePrimaryDatum = 66,
        OrientationMustBePlaneWidthCylinderConeOrDerivedLine = 67,
        PlanarZoneOnAxisNeedsFullyDefinedDirectionRelativeToDrf = 68,
        ToleranceZoneMathTypeOfSimultaneousSetMustBeAllIdentical = 69,
        UnsupportedToleranceZoneMathType = 70,
        PreresolvedRmbdatumsFollowingMmborLmbdatumsAreNotSupported = 71,

        // 72 not currently used

        ConsideredFeatureCombinationMustBePatternCompatible = 73,
        /// <summary>
        /// From 73 the values run without a gap up to 84.
        /// </summary>
        RunoutRequiresCylindersCirclesConesOrPlanesThatAreConcentricWithTheDrf = 74,
        WorkplaneNotAllowedWithSphericalToleranceZones = 75,
        InvalidDatumCustomization = 76,
        SizeToleranceWithNeitherSurfaceDataNorResolvedShape = 77,
        DatumFeatureWithNeitherSurfaceDataNorResolvedShape = 78,
        /// <summary>
        /// Codes 79 and 80 carry the same names and numbers in PlusMinusToleranceErrorCode, so
        /// casting one of them through int into that enum gives the value those names share.
        /// </summary>
        FeatureIdsMustNotBeZero = 79,
        DatumIdsMustNotBeZero = 80,
        ToleranceIdsMustNotBeZero = 81,
        /// <summary>
        /// 82 concerns tolerance IDs that repeat, while 79 to 81 cover zero IDs for features,
        /// datums and tolerances in turn.
        /// </summary>
        ToleranceIdsMustNotRepeat = 82,
        DatumCustomizationMayNotBeCombinedWithMmborLmb = 83,
        MultiFeatureDatumsCanBePatternsOrCoaxialCylindersOrOffsetParallelPlanes = 84,
        /// <summary>
        /// 84 is followed directly by 86, and number 85 is skipped without the note that marks 31,
        /// 72, 89 and 110.
        /// </summary>
        SpecificationRequiresFullyConstrainedToleranceZone = 86,
        DatumAtRmbdoesNotConstrainAnyDegreesOfFreedom = 87,
        SpecificationRequiresNoModifiersOnDatums = 88,

        // 89 not currently used

        DynamicProfileCannotBeCombinedWithUnequalDisposition = 90,
        MinMaxFitWithTooManyPoints = 91,
        ConstrainedL2FitWithTooManyPoints = 92,
        FitWithTooManyConstraints = 93,
        AxisStraightnessMustBeCylinderConeOrDerivedLine = 94,
        AxisStraightnessOn2DfeatureDoesNotMakeSense = 95,
        AxisStraightnessOnDerivedLineNeedsPreresolvedCentroids = 96,
        AxisStraightnessOnDerivedLineMustBeRfs = 97,
        AxisStraightnessOnConeMustBeRfs = 98,
        SurfaceStraightnessRequires2Dline = 99,
        SurfaceStraightnessMustBeRfs = 100,
        FlatnessRequiresPlane = 101,
        FlatnessOnPlanesMustBeRfs = 102,
        ConcentricityRequiresFeaturesConcentricWithTheDrfaccordingToTheToleranceZoneShapeSymbol = 103,
        LineProfilePerUnitRequiresFreeform2DlineOr2Dcircle = 104,
        InvalidPerUnitExtent = 105,
        InsufficientPointDensityForPerUnitTolerance = 106,
        SymmetryRequireFeaturesSymmetricWithTheDrf = 107,
        ConcentricityAndSymmetryRequireNoMaterialModifiersOnTheDatumReferenceFrame = 108,
        FeaturesHavingSamplePlaneMustHaveSurfaceDataAndMustBePerpendicularToTheSamplePlane = 109,

        // 110 not currently used

        PreresolvedShapesCannotHaveSurfaceData = 111,
        CircularCrossSectionsMustHaveAtLeastNinetyDegreesOfArc = 112,
        DatumsDefiningTheViewMustBeSinglePrimaryAndMustBeAplane = 113,

        /// <summary>
        /// Codes 114 through 126 form a consecutive block on nominal shape inputs, and
        /// PlusMinusToleranceErrorCode uses the same numbers under nearly identical names,
        /// differing only in the Zhat/ZHat casing.
        /// </summary>
        NominalShapeNeedsCenter = 114,
        NominalShapeNeedsAxisVector = 115,
        NominalShapeNeedsStrictlyPositiveSize = 116,
        NominalShapeNeedsStrictlyPositiveAngle = 117,
        NominalShapeNeedsNonnegativeLength = 118,
        NominalShapeAxisVectorNeedsToBeNormalized = 119,
        NominalShapeNeedsSurfaceNormal = 120,
        NominalShapeNeedsZhat = 121,
        NominalShapeSurfaceNormalNeedsToBeNormalized = 122,
        NominalShapeZhatNeedsToBeNormalized = 123,
        NominalShapeSurfaceNormalAndZhatNeedToBeOrthogonal = 124,
        CylinderNeedsMoreDataThanOneCrossSection = 125,
        InsufficientSizeTolerance = 126,

        /// <summary>
        /// At 127, this is the highest number below the 20000 range.
        /// </summary>
        DerivedPlanesMustBePreresolved = 127,


        // BRIVAVO Errors

        InvalidISOToleranceCode = 20000,
        LowerSizeSpecificationOperatorIsInvalid = 20001,
        UpperSizeSpecificationOperatorIsInvalid = 20002,
        SRModifierWithNominalSize = 20003,
        SRModifierWithLowerBoundary = 20004,
        SRModifierWithUpperSizeSpecificationOperator = 20005,
        SRModifierInsideUpperSizeDefinition = 20006,
        SectionSizeOn3DWidthIsNotCurrentlySupported = 20007,
        EnvelopeRequirementWithUpperSizeSpecificationOperator = 20008,
        UpperSizeSpecificationOperatorWithoutLowerOperator = 20009,
        CircumferenceDiameterOnNonCircularFeature = 20010,
        AreaDiameterOnNonCircularFeature = 20011,
        VolumeDiameterOnNonCylindricalFeature = 20012,
        CircularityNeedsADirectionFeature = 20013,
        DirectionFeatureIsUnsupported = 20014,
        DirectionFeatureIsInvalid = 20015,
        MultiFeaturePositionOrProfileOnlySupportsCZ = 20016,
        UnsupportedAssociationModifier = 20017,
        /// <summary>
        /// The sequence jumps from 20017 to 20021, and 20018 to 20020 have no member.
        /// </summary>
        UnsupportedToleranceZoneModifiers = 20021,
        UnsupportedDatumFiltrationModifiers = 20022,
        UnsupportedDatumAssociationModifiers = 20023,
        UnsupportedDatumCustomizationModifiers = 20024,
        UnsupportedSizeOperatorForComputingBonus = 20025,
        DerivedMedianFeatureTolerancesMustBeRFS = 20026,
        ProjectedZonesMustHaveAnAssociationModifier = 20027,
        SymmetryRequiresWidthOrPlaneFeatures = 20028,
        ConcentricityRequiresCylindricalConicalSphericalDerivedPointOrDerivedLineFeatures = 20029,
        /// <summary>
        /// This is the highest member, 20030; the trailing comma after it is legal C# and adds no
        /// member.
        /// </summary>
        CombinedZoneModifierForASingleFeatureIsMeaningless = 20030,
    }
}
