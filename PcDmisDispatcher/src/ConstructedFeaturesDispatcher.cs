/*
 * Builds constructed-feature objects of the schema library, with one static factory per shape:
 * circle, plane, line, sphere, cylinder, cone, round and square slot, ellipse, width, surface and
 * set. Most factories copy the same location, vector and size inputs into both the nominal (Theo)
 * and measured (Meas) fields, so both start out equal. Where the shape gets one, a best-fit
 * construction method with fixed settings is attached next. Every factory then appends the
 * caller's reference IDs to RefIds and returns the feature as the base element type. No state is
 * kept between calls; each call builds new objects, and the caller owns the result.
 */
using Lantezo.Schema.V1009;
using Lantezo.Schema.V1009.Common;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher
{
    public static class ConstructedFeaturesDispatcher
    {
        /// <summary>
        /// Nominal and measured points come from separate Point and Vector constructions, so later
        /// changing the measured point of the returned circle does not alter the nominal one. The
        /// diameter is stored unchanged as both TheoDiameter and MeasDiameter.
        /// </summary>
        public static Features.Element CreateConstructedCircle(Enum.ConstructedCircleTypeEnum constructionType, double x, double y, double z, double i, double j, double k, double diam, List<string> refIds, string id, Enum.CoordinateTypeEnum coordType, Enum.InOutTypeEnum inOut, bool userDefinedTheo)
        {
            var circle = new ConstructedFeatures.ConstructedCircle()
            {
                Type = constructionType,

                ID = id,
                CoordinateType = coordType,
                MeasPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                TheoPoint = new Features.VectorPoint(new Features.Point(x, y, z),new Features.Vector(i, j, k)),

                TheoDiameter = diam,
                MeasDiameter = diam,
                InOutType = inOut,
                UserDefinedTheos = userDefinedTheo
            };
            // The construction settings are fixed whatever the inputs: a three-dimensional
            // least-squares fit with outlier removal and filtering switched off, and a cutoff
            // wavelength of 0.0.
            circle.ConstructedMethod = new ConstructedMethods.CircleBestFitMethod()
            {
                RemoveOutliers = false,
                OutlierStdDevMultiplier = 3.0,
                UseFilter = false,
                CutoffWavelength = 0.0,

                TwoDThreeDType = Enum.TwoDThreeDTypeEnum.ThreeD,
                BestFitMathType = Enum.BestfitMathTypeEnum.LEAST_SQR
            };

            // IDs are appended in list order and duplicates are kept. A null refIds throws
            // NullReferenceException here, after the circle is built and before anything is
            // returned; the same holds for every factory below.
            foreach (var refId in refIds)
                circle.RefIds.Add(refId);

            return circle;
        }
        /// <summary>
        /// Works like the circle factory but takes no diameter; the display type is always
        /// Triangle.
        /// </summary>
        public static Features.Element CreateConstructedPlane(Enum.ConstructedPlaneTypeEnum constrType, double x, double y, double z, double i, double j, double k, List<string> refIds, string id, Enum.CoordinateTypeEnum coordType, bool userDefinedTheo)
        {
            var plane = new ConstructedFeatures.ConstructedPlane()
            {
                Type = constrType,
                ID = id,
                CoordinateType = coordType,
                MeasPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                TheoPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                DisplayType = Enum.ConstructedPlaneDisplayTypeEnum.Triangle,
                UserDefinedTheos = userDefinedTheo
            };

            // Unlike the circle and line methods, the cutoff wavelength here is 2.5, with
            // filtering off. No TwoDThreeDType is assigned, so the method keeps whatever its class
            // sets by default.
            plane.ConstructedMethod = new ConstructedMethods.BestFitMethod()
            {
                RemoveOutliers = false,
                OutlierStdDevMultiplier = 3.0,
                UseFilter = false,
                CutoffWavelength = 2.5
            };

            foreach (var refId in refIds)
                plane.RefIds.Add(refId);

            return plane;
        }

        /// <summary>
        /// The line is given by its start point, a direction and a length rather than by two end
        /// points. The end point and midpoint are derived here, and the surface vector is stored
        /// separately from the direction.
        /// </summary>
        public static Features.Element CreateConstructedLine(Enum.ConstructedLineTypeEnum constrType, double startX, double startY, double startZ, double surI, double surJ, double surK, double dirI, double dirJ, double dirK, double length, List<string> refIds, string id, Enum.CoordinateTypeEnum coordType, bool userDefinedTheo)
        {
            var startPoint = new Features.Point(startX, startY, startZ);
            // The end point is start + length × direction. For example, start (0,0,0), direction
            // (1,0,0) and length 10 give end (10,0,0). The length is not divided by the
            // direction's magnitude, so with direction (2,0,0) the end lands at (20,0,0) while
            // TheoLength stays 10.
            var endPoint = new Features.Point(startX + length * dirI, startY + length * dirJ, startZ + length * dirK);
            // length/2 is double division because length is a double. With the values above, the
            // midpoint is (5,0,0).
            var midPoint = new Features.Point(startX + length/2 * dirI, startY + length / 2 * dirJ, startZ + length / 2 * dirK);

            // The measured and nominal points sit at the midpoint, not at the start, and both
            // carry the direction vector. The start and end points are stored separately, and the
            // line is marked UNBOUNDED.
            var line = new ConstructedFeatures.ConstructedLine()
            {
                Type = constrType,
                ID = id,
                CoordinateType = coordType,
                SurfaceVector = new Features.Vector(surI, surJ, surK),
                MeasPoint = new Features.VectorPoint(midPoint , new Features.Vector(dirI, dirJ, dirK)),
                TheoPoint = new Features.VectorPoint(midPoint, new Features.Vector(dirI, dirJ, dirK)),
                MeasVector = new Features.Vector(dirI, dirJ, dirK),
                TheoVector = new Features.Vector(dirI, dirJ, dirK),
                TheoStartPoint = new Features.Point(startPoint),
                MeasStartPoint = new Features.Point(startPoint),
                TheoEndPoint = new Features.Point(endPoint),
                MeasEndPoint = new Features.Point(endPoint),
                TheoLength = length,
                MeasLength = length,
                BoundType = Enum.BoundTypeEnum.UNBOUNDED,
                UserDefinedTheos = userDefinedTheo
            };

            // A three-dimensional best fit with outliers and filtering off; the cutoff wavelength
            // is 0.0, as for the circle.
            line.ConstructedMethod = new ConstructedMethods.BestFitMethod()
            {
                TwoDThreeDType = Enum.TwoDThreeDTypeEnum.ThreeD,
                RemoveOutliers = false,
                OutlierStdDevMultiplier = 3.0,
                UseFilter = false,
                CutoffWavelength = 0.0,
            };

            foreach (var refId in refIds)
                line.RefIds.Add(refId);

            return line;
        }

        /// <summary>
        /// Same inputs and field layout as the circle factory, but the sphere-family best-fit
        /// method is attached.
        /// </summary>
        public static Features.Element CreateConstructedSphere(Enum.ConstructedSphereTypeEnum constrType, double x, double y, double z, double i, double j, double k, double diam, List<string> refIds, string id, Enum.CoordinateTypeEnum coordType, Enum.InOutTypeEnum inOut, bool userDefinedTheo)
        {
            var sphere = new ConstructedFeatures.ConstructedSphere()
            {
                Type = constrType,
                ID = id,

                CoordinateType = coordType,
                MeasPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                TheoPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),

                TheoDiameter = diam,
                MeasDiameter = diam,
                InOutType = inOut,
                UserDefinedTheos = userDefinedTheo
            };

            // Only the math type is set, to least squares; the other properties of this method
            // keep their class defaults. The cylinder and cone factories use the same setting.
            sphere.ConstructedMethod = new ConstructedMethods.CylinderConeSphereBestFitMethod()
            {
                BestFitMathType = Enum.BestfitMathTypeEnum.LEAST_SQR
            };

            foreach (var refId in refIds)
                sphere.RefIds.Add(refId);

            return sphere;
        }

        /// <summary>
        /// Adds a length to the sphere layout; diameter and length are each copied into both the
        /// nominal and measured fields.
        /// </summary>
        public static Features.Element CreateConstructedCylinder(Enum.ConstructedCylinderTypeEnum constrType, double x, double y, double z, double i, double j, double k, double diam, double length, List<string> refIds, string id, Enum.CoordinateTypeEnum coordType, Enum.InOutTypeEnum inOut, bool userDefinedTheo)
        {
            var cylinder = new ConstructedFeatures.ConstructedCylinder()
            {
                Type = constrType,
                ID = id,

                CoordinateType = coordType,
                MeasPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                TheoPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),

                TheoDiameter = diam,
                MeasDiameter = diam,
                TheoLength = length,
                MeasLength = length,
                InOutType = inOut,
                UserDefinedTheos = userDefinedTheo
            };

            cylinder.ConstructedMethod = new ConstructedMethods.CylinderConeSphereBestFitMethod()
            {
                BestFitMathType = Enum.BestfitMathTypeEnum.LEAST_SQR
            };

            foreach (var refId in refIds)
                cylinder.RefIds.Add(refId);

            return cylinder;
        }

        /// <summary>
        /// diam1 and diam2 fill the two diameter pairs. LengthAngleType is fixed to Length, which
        /// matches the length argument written to TheoLength and MeasLength.
        /// </summary>
        public static Features.Element CreateConstructedCone(Enum.ConstructedConeTypeEnum constrType, double x, double y, double z, double i, double j, double k, double diam1, double diam2, double length, List<string> refIds, string id, Enum.CoordinateTypeEnum coordType, Enum.InOutTypeEnum inOut, bool userDefinedTheo)
        {
            var cone = new ConstructedFeatures.ConstructedCone()
            {
                Type = constrType,
                ID = id,

                CoordinateType = coordType,
                MeasPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                TheoPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),

                TheoDiameter1 = diam1,
                MeasDiameter1 = diam1,
                TheoLength = length,
                MeasLength = length,
                TheoDiameter2 = diam2,
                MeasDiameter2 = diam2,
                InOutType = inOut,
                LengthAngleType = Enum.LengthAngleTypeEnum.Length,
                UserDefinedTheos = userDefinedTheo
            };

            cone.ConstructedMethod = new ConstructedMethods.CylinderConeSphereBestFitMethod()
            {
                BestFitMathType = Enum.BestfitMathTypeEnum.LEAST_SQR
            };

            foreach (var refId in refIds)
                cone.RefIds.Add(refId);

            return cone;
        }

        /// <summary>
        /// length becomes the major axis and width the minor axis. The angle vector is copied into
        /// both AngleVector and MeasAngleVector, next to the i, j, k vector held in the points.
        /// </summary>
        public static Features.Element CreateConstructedRoundSlot(Enum.ConstructedSlotTypeEnum constrType, double x, double y, double z, double i, double j, double k, double angleI, double angleJ, double angleK, double width, double length, List<string> refIds, string id, Enum.CoordinateTypeEnum coordType, Enum.InOutTypeEnum inOut, bool userDefinedTheo)
        {
            var slot = new ConstructedFeatures.ConstructedSlot()
            {
                Type = constrType,
                ID = id,

                CoordinateType = coordType,
                MeasPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                TheoPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),

                TheoMajorAxis = length,
                MeasMajorAxis = length,
                TheoMinorAxis = width,
                MeasMinorAxis = width,
                AngleVector = new Features.Vector(angleI, angleJ, angleK),
                MeasAngleVector = new Features.Vector(angleI, angleJ, angleK),
                InOutType = inOut,
                UserDefinedTheos = userDefinedTheo
            };

            // Only the 2D/3D setting is given, fixed to ThreeD.
            slot.ConstructedMethod = new ConstructedMethods.SlotBestFitMethod()
            {
                TwoDThreeDType = Enum.TwoDThreeDTypeEnum.ThreeD
            };

            foreach (var refId in refIds)
                slot.RefIds.Add(refId);

            return slot;
        }

        /// <summary>
        /// Builds exactly the same object as CreateConstructedRoundSlot, with the same fields and
        /// the same best-fit method. Only the constrType the caller passes sets the two apart.
        /// </summary>
        public static Features.Element CreateConstructedSquareSlot(Enum.ConstructedSlotTypeEnum constrType, double x, double y, double z, double i, double j, double k, double angleI, double angleJ, double angleK, double width, double length, List<string> refIds, string id, Enum.CoordinateTypeEnum coordType, Enum.InOutTypeEnum inOut, bool userDefinedTheo)
        {
            var slot = new ConstructedFeatures.ConstructedSlot()
            {
                Type = constrType,
                ID = id,

                CoordinateType = coordType,
                MeasPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                TheoPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),

                TheoMajorAxis = length,
                MeasMajorAxis = length,
                TheoMinorAxis = width,
                MeasMinorAxis = width,
                AngleVector = new Features.Vector(angleI, angleJ, angleK),
                MeasAngleVector = new Features.Vector(angleI, angleJ, angleK),
                InOutType = inOut,
                UserDefinedTheos = userDefinedTheo
            };

            slot.ConstructedMethod = new ConstructedMethods.SlotBestFitMethod()
            {
                TwoDThreeDType = Enum.TwoDThreeDTypeEnum.ThreeD
            };

            foreach (var refId in refIds)
                slot.RefIds.Add(refId);

            return slot;
        }

        /// <summary>
        /// minorAxis comes before majorAxis in the argument list, and is mapped to TheoMinorAxis
        /// and MeasMinorAxis. Swapping the two arguments at a call site would invert the ellipse's
        /// axes.
        /// </summary>
        public static Features.Element CreateConstructedEllipse(Enum.ConstructedEllipseTypeEnum constrType, double x, double y, double z, double i, double j, double k, double angleI, double angleJ, double angleK, double minorAxis, double majorAxis, List<string> refIds, string id, Enum.CoordinateTypeEnum coordType, Enum.InOutTypeEnum inOut, bool userDefinedTheo)
        {
            var ellipse = new ConstructedFeatures.ConstructedEllipse()
            {
                Type = constrType,
                ID = id,

                CoordinateType = coordType,
                MeasPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                TheoPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                TheoMajorAxis = majorAxis,
                MeasMajorAxis = majorAxis,
                TheoMinorAxis = minorAxis,
                MeasMinorAxis = minorAxis,
                AngleVector = new Features.Vector(angleI,angleJ,angleK),
                MeasAngleVector = new Features.Vector(angleI, angleJ, angleK),
                InOutType = inOut,
                UserDefinedTheos = userDefinedTheo
            };

            // Sets only the 2D/3D type and the outlier fields; UseFilter and CutoffWavelength are
            // left at their class defaults.
            ellipse.ConstructedMethod = new ConstructedMethods.BestFitMethod()
            {
                TwoDThreeDType = Enum.TwoDThreeDTypeEnum.ThreeD,
                RemoveOutliers = false,
                OutlierStdDevMultiplier = 3.0
            };

            foreach (var refId in refIds)
                ellipse.RefIds.Add(refId);

            return ellipse;
        }

        /// <summary>
        /// constrType is a best-fit math type and goes into BestFitMathType1, while type is the
        /// feature's own Type. The second math type is always least squares. Here id precedes
        /// refIds, unlike the circle-through-ellipse factories, and no construction method is
        /// attached.
        /// </summary>
        public static Features.Element CreateConstructedWidth(Enum.ConstructedWidthBestfitType1Enum constrType,Enum.ConstructedWidthTypeEnum type, double x, double y, double z, double i, double j, double k, double length, string id, List<string> refIds, Enum.CoordinateTypeEnum coordType, Enum.InOutTypeEnum inOut, bool userDefinedTheo)
        {
            var width = new ConstructedFeatures.ConstructedWidth()
            {
                ID = id,
                Type = type,
                CoordinateType = coordType,
                TheoPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                MeasPoint = new Features.VectorPoint(new Features.Point(x, y, z), new Features.Vector(i, j, k)),
                TheoLength = length,
                MeasLength = length,
                InOutType = inOut,
                BestFitMathType1 = constrType,
                BestFitMathType2 = Enum.ConstructedWidthBestfitType2Enum.LEAST_SQR,
                UserDefinedTheos = userDefinedTheo
            };

            foreach (var refId in refIds)
                width.RefIds.Add(refId);

            return width;
        }

        /// <summary>
        /// Both points are set to null, so the surface carries no nominal or measured location. The
        /// single numberFitPoints value fills UHits, VHits and NumberFitPoints alike. Both thinning
        /// tolerances are fixed at 0.5, and no coordinate type is set.
        /// </summary>
        public static Features.Element CreateConstructedSurface(Enum.CurveTypeEnum type, Enum.ThinningTypeEnum thinning, int numberFitPoints, string id, List<string> refIds)
        {
            var surface = new ConstructedFeatures.ConstructedSurface()
            {
                ID = id,
                MeasPoint = null,
                TheoPoint = null,

                CurveType = type,
                ThinningTolerance1 = 0.5,
                ThinningTolerance2 = 0.5,
                ThinningType = thinning,
                VHits = numberFitPoints,
                UHits = numberFitPoints,
                NumberFitPoints = numberFitPoints
            };

            foreach (var refId in refIds)
                surface.RefIds.Add(refId);

            return surface;
        }

        /// <summary>
        /// A set holds only its ID, coordinate type and references; it has no geometry or
        /// construction method.
        /// </summary>
        public static Features.Element CreateConstructedSet(string id, List<string> refIds, Enum.CoordinateTypeEnum coordType)
        {
            var set = new ConstructedFeatures.ConstructedSet()
            {
                ID = id,
                CoordinateType = coordType
            };

            foreach (var refId in refIds)
                set.RefIds.Add(refId);

            return set;
        }
    }
}
