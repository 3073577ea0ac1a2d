/*
 * Builds point-feature elements, either from a measure-point instruction or from raw coordinates
 * and a normal. The static current fields hold the last position and normal, so any null argument
 * reuses the value from the previous call. Both builders, CreateAutoVectorPoint and the coordinate
 * CreateMeasuredPoint, update and read that same state. The instruction overload first appends the
 * instruction's property elements to the caller's list. It then passes the nominal surface point
 * to CreateAutoVectorPoint with an empty ID.
 */
using Lantezo.Schema.V1009.MetILInstructions;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Extensions;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.MeasuredFeatures;
using PcDmisDispatcher.Processors;
using PcDmisDispatcher.Views;

namespace PcDmisDispatcher;

public static class MeasuredFeaturesDispatcher
{
    /// <summary>
    /// Remembered position and normal shared by every builder in this class, starting at the
    /// origin.
    /// </summary>
    private static double currentX = 0;
    private static double currentY = 0;
    private static double currentZ = 0;
    private static double currentI = 0;
    private static double currentJ = 0;
    /// <summary>
    /// K starts at 1, so a point built before any normal is given points along +Z, i.e. (0, 0, 1).
    /// </summary>
    private static double currentK = 1;

    public static Element CreateMeasuredPoint(MetILInstruction instruction, List<Element> elementList)
    {
        // A null result adds nothing; otherwise the property elements go into the caller's list
        // before the point is returned.
        var instructionProperties = InstructionProperties.CreateInstructionProperties(instruction);
        if (instructionProperties != null)
        {
            elementList.AddRange(instructionProperties);
        }

        // The `as` cast expects a MeasurePoint instruction, because the nominal location and
        // normal are read from it below.
        var measurePointInstruction = instruction as MeasurePoint;
        return CreateAutoVectorPoint(measurePointInstruction.NominalSurfacePoint.Location.X,
            measurePointInstruction.NominalSurfacePoint.Location.Y, measurePointInstruction.NominalSurfacePoint.Location.Z,
            measurePointInstruction.NominalSurfacePoint.Normal.X, measurePointInstruction.NominalSurfacePoint.Normal.Y,
            measurePointInstruction.NominalSurfacePoint.Normal.Z, "");
    }

    /// <summary>
    /// Each non-null argument overwrites the remembered value, and each null keeps it. For example,
    /// (1, 2, 3, 0, 0, 1) followed by (null, 5, null, null, null, null) yields position (1, 5, 3)
    /// with normal (0, 0, 1).
    /// </summary>
    public static Element CreateAutoVectorPoint(double? x, double? y, double? z, double? i, double? j, double? k, string id)
    {
        if (x.HasValue) currentX = x.Value;
        if (y.HasValue) currentY = y.Value;
        if (z.HasValue) currentZ = z.Value;
        if (i.HasValue) currentI = i.Value;
        if (j.HasValue) currentJ = j.Value;
        if (k.HasValue) currentK = k.Value;

        // Measured, theoretical and target points, both vectors and the single basic hit all take
        // the same position and normal; the other settings are fixed defaults.
        return new AutoVectorPoint()
        {
            ID = id,
            UID = "",
            CoordinateType = CoordinateTypeEnum.CARTESIAN,
            MeasPoint = new VectorPoint(new Point(currentX, currentY, currentZ), new Vector(currentI, currentJ, currentK)),
            TheoPoint = new VectorPoint(new Point(currentX, currentY, currentZ), new Vector(currentI, currentJ, currentK)),
            TargetPoint = new VectorPoint(new Point(currentX, currentY, currentZ), new Vector(currentI, currentJ, currentK)),
            ReportVector = new Vector(currentI, currentJ, currentK),
            UpdateVector = new Vector(currentI, currentJ, currentK),
            FindNomsType = FindNomsTypeEnum.NOMINALS,
            ThicknessType = ThicknessTypeEnum.THEO_THICKNESS,
            Thickness = 0.0,
            VoidDetect = false,
            GraphAanlysis = false,
            LocatorBmp = false,
            CommentField = "",
            MeasStrategy = "DEFAULT",
            DisplayProbeParams = true,
            DisplayAdvanceParams = false,
            DisplayHits = false,
            MoveType = MoveTypeEnum.NO,
            LocatorWav = false,
            BasicHits = new BasicHits()
            {
                new BasicHit(new VectorPoint(currentX, currentY, currentZ, currentI, currentJ, currentK),
                    new VectorPoint(currentX, currentY, currentZ, currentI, currentJ, currentK), LearnModeEnum.NORMAL, true)
            }
        };
    }

    /// <summary>
    /// Uses the same update rule and state as CreateAutoVectorPoint, so a value set by one carries
    /// over to the other. It builds a MeasuredPoint with only the point slots and one hit.
    /// </summary>
    public static Element CreateMeasuredPoint(double? x, double? y, double? z, double? i, double? j, double? k, string id)
    {
        if (x.HasValue) currentX = x.Value;
        if (y.HasValue) currentY = y.Value;
        if (z.HasValue) currentZ = z.Value;
        if (i.HasValue) currentI = i.Value;
        if (j.HasValue) currentJ = j.Value;
        if (k.HasValue) currentK = k.Value;

        return new MeasuredPoint()
        {
            ID = id,
            UID = "",
            CoordinateType = CoordinateTypeEnum.CARTESIAN,
            MeasPoint = new VectorPoint(new Point(currentX, currentY, currentZ), new Vector(currentI, currentJ, currentK)),
            TheoPoint = new VectorPoint(new Point(currentX, currentY, currentZ), new Vector(currentI, currentJ, currentK)),
            Hits = new BasicHits()
            {
                new BasicHit(new VectorPoint(currentX, currentY, currentZ, currentI, currentJ, currentK),
                    new VectorPoint(currentX, currentY, currentZ, currentI, currentJ, currentK), LearnModeEnum.NORMAL, true)
            }
        };
    }
}
