/*
 * Turns measure-point instructions into auto vector point elements. The instruction overload
 * appends any instruction property elements to the caller's list, then passes the nominal location
 * and normal to the coordinate overload. That overload stores each non-null argument in static
 * current values and builds the element from them, so this state carries over from call to call.
 * ConvertValuesAccordingToSettings changes a measure point to inch units in place, so it must run
 * before CreateAutoVectorPoint reads the values.
 */
using System.Collections.Generic;
using Lantezo.Schema.V1009.MetILInstructions;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;

namespace PcDmisDispatcher
{
  public static class AutoFeaturesDispatcher
  {
    /// <summary>
    /// Last position and normal used. They start at the origin with k set to 1, so the normal is
    /// (0, 0, 1) until other components are given.
    /// </summary>
    private static double currentX =
          0;
    private static double currentY =
          0;
    private static double currentZ =
          0;
    private static double currentI =
          0;
    private static double currentJ =
          0;
    private static double currentK =
          1;

    public static void ConvertValuesAccordingToSettings(MetILInstruction instruction, bool isInch)
    {
      var measurePoint = instruction as MeasurePoint;
      // Only inch output changes the instruction; otherwise its values stay in the units they were
      // read in.
      if(isInch)
      {
        measurePoint.ToInch();
      }
    }

    // <summary>
    // Create AutoVectorPoint element.
    // </summary>
    // <param name="instruction"></param>
    // <returns></returns>
    public static Element CreateAutoVectorPoint(MetILInstruction instruction, List<Element> elementList)
    {
      // Property elements go straight into elementList here, while the point element is only
      // returned, so the caller decides where the point goes.
      var properties = InstructionProperties.CreateInstructionProperties(instruction);
      if(properties != null)
      {
        elementList.AddRange(properties);
      }

      var measurePoint = instruction as MeasurePoint;
      // The id is left empty for points made from instructions.
      return CreateAutoVectorPoint(measurePoint.NominalSurfacePoint.Location.X,
                                          measurePoint.NominalSurfacePoint.Location.Y,
                                          measurePoint.NominalSurfacePoint.Location.Z,
                                          measurePoint.NominalSurfacePoint.Normal.X,
                                          measurePoint.NominalSurfacePoint.Normal.Y,
                                          measurePoint.NominalSurfacePoint.Normal.Z,
                                          "");
    }

    // <summary>
    // Create AutoVectorPoint element.
    // </summary>
    // <param name="x"></param>
    // <param name="y"></param>
    // <param name="z"></param>
    // <param name="i"></param>
    // <param name="j"></param>
    // <param name="k"></param>
    // <returns></returns>
    public static Element CreateAutoVectorPoint(double? x, double? y, double? z, double? i, double? j, double? k, string id)
    {
      // A null argument keeps the value from an earlier call. For example, a call with (1, 2, 3,
      // 0, 0, 1) followed by one with (null, 5, null, null, null, null) gives the point (1, 5, 3)
      // with normal (0, 0, 1).
      if(x != null)
      {
        currentX = (double)(x);
      }
      if(y != null)
      {
        currentY = (double)(y);
      }
      if(z != null)
      {
        currentZ = (double)(z);
      }
      if(i != null)
      {
        currentI = (double)(i);
      }
      if(j != null)
      {
        currentJ = (double)(j);
      }
      if(k != null)
      {
        currentK = (double)(k);
      }

      // The measured, theoretical and target points, the report and update vectors, and the single
      // basic hit all take the same current values.
      return new AutoVectorPoint
      {
        ID = id,
        UID = "",
        CoordinateType = CoordinateTypeEnum.CARTESIAN,
        MeasPoint = new VectorPoint(new Features.Point(currentX, currentY, currentZ),
                                    new Features.Vector(currentI, currentJ, currentK)),
        TheoPoint = new VectorPoint(new Features.Point(currentX, currentY, currentZ),
                                    new Features.Vector(currentI, currentJ, currentK)),
        TargetPoint = new VectorPoint(new Features.Point(currentX, currentY, currentZ),
                                      new Features.Vector(currentI, currentJ, currentK)),
        ReportVector = new Features.Vector(currentI, currentJ, currentK),
        UpdateVector = new Features.Vector(currentI, currentJ, currentK),
        FindNomsType = FindNomsTypeEnum.NOMINALS,
        ThicknessType = ThicknessTypeEnum.THEO_THICKNESS,
        Thickness = 0,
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
                        new VectorPoint(currentX, currentY, currentZ, currentI, currentJ, currentK),
                        LearnModeEnum.NORMAL, true)
        }
      };
    }
  }
}
