using Lantezo.Schema.V1009.MetILInstructions;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Scan;
using PcDmisDispatcher.Scans;

namespace PcDmisDispatcher;

/// <summary>
/// Builds scan elements from ScanPoints instructions: a TELVINIA scan holding one freeform basic
/// scan through the nominal surface points, in their order.
/// </summary>
public static class ScansDispatcher
{
    /// <summary>
    /// Only ScanPoints instructions are converted. This changes the instruction in place, so it
    /// must run once, before CreateScan reads the points.
    /// </summary>
    public static void ConvertValuesAccordingToSettings(MetILInstruction instruction, bool isInch)
    {
        if (instruction is ScanPoints scanPointsInstruction)
        {
            if (isInch) scanPointsInstruction.ToInch();
        }
    }

    /// <summary>
    /// The instruction's properties are appended to elementList first. Each point's nominal and
    /// measured hits both take the nominal location and normal; the scan runs from the first
    /// point to the last with the density last set by the instruction properties.
    /// </summary>
    public static Element CreateScan(MetILInstruction instruction, List<Element> elementList)
    {
        var instructionProperties = InstructionProperties.CreateInstructionProperties(instruction);
        if (instructionProperties != null)
        {
            elementList.AddRange(instructionProperties);
        }

        var surfacePoints = ((ScanPoints)instruction).NominalSurfacePoints;
        var first = surfacePoints[0];
        var last = surfacePoints[surfacePoints.Count - 1];

        var basicScan = new BasicScn()
        {
            IsInsideTelviniaScan = true,
            BasicScnMethodType = BasicScnMethodTypeEnum.Freeform,
            ScanDensity = InstructionProperties.Density,
            NumberHits = surfacePoints.Count,
            TheoreticalStart = new Point(first.Location.X, first.Location.Y, first.Location.Z),
            TheoreticalEnd = new Point(last.Location.X, last.Location.Y, last.Location.Z),
            ScanInitialVector = new Vector(first.Normal.X, first.Normal.Y, first.Normal.Z),
            ScanEndVector = new Vector(last.Normal.X, last.Normal.Y, last.Normal.Z)
        };

        foreach (var surfacePoint in surfacePoints)
        {
            basicScan.PointList.Add(new ScanPoint()
            {
                TheoHit = new VectorPoint(surfacePoint.Location.X, surfacePoint.Location.Y, surfacePoint.Location.Z,
                    surfacePoint.Normal.X, surfacePoint.Normal.Y, surfacePoint.Normal.Z),
                MeasHit = new VectorPoint(surfacePoint.Location.X, surfacePoint.Location.Y, surfacePoint.Location.Z,
                    surfacePoint.Normal.X, surfacePoint.Normal.Y, surfacePoint.Normal.Z)
            });
        }

        return new TelviniaScan()
        {
            MethodType = ScanMethodTypeEnum.FreeForm,
            NumberHits = surfacePoints.Count,
            TheoreticalStart = new Point(first.Location.X, first.Location.Y, first.Location.Z),
            TheoreticalEnd = new Point(last.Location.X, last.Location.Y, last.Location.Z),
            BasicScans = new List<BasicScn>() { basicScan }
        };
    }
}
