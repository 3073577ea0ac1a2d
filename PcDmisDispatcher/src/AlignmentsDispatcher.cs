using Newtonsoft.Json;
using Lantezo.Schema.V1009.MetILInstructions;
using PcDmisDispatcher.Alignments;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using System.Collections;
using Point3 = BRIVAVO.Models.Point3;

namespace PcDmisDispatcher
{
  /// <summary>
  /// Builds alignment commands from schema instructions; the counter and the trans and rot fields
  /// are shared static state across every call.
  /// </summary>
  public static class AlignmentsDispatcher
  {
    #region Field, Property

    private static int counter = 1;

    /// <summary>
    /// The offset and the row-major matrix of the last static alignment instruction read, passed
    /// into its recall alignment.
    /// </summary>
    private static List<double> trans;
    private static List<double> rot;

    #endregion

    #region Method

    // <summary>
    // Reset counter.
    // </summary>
    public static void ResetCounter() => counter = 1;

    /// <summary>
    /// Only recall and full alignment commands count; a save alignment command does not.
    /// </summary>
    public static bool isAlignment(Element command)
    {
      return command is RecallAlignment ||
          command is Alignment;
    }

    public static Element CreateAlignment(MetILInstruction instruction, List<string> refGuids)
    {
      Element result = null;
      // The stored entry point name includes its surrounding double quotes, so the comparison text
      // must keep them too.
      if(instruction.AdditionalParameters["EntryPointName"] == "\"StaticAlignment\"")
      {
        result = CreateStaticAlignment(instruction);
      }
      else if(instruction.AdditionalParameters["EntryPointName"] == "\"RecallAlignment\"")
      {
        result = CreateRecallAlignment(instruction);
      }
      else if(instruction.AdditionalParameters["EntryPointName"] == "\"CalculateFeatureAlignment\"")
      {
        // Any other entry point name falls through and returns null.
        result = CreateRefinedAlignment(refGuids);
      }
      return result;
    }

    private static Element CreateStaticAlignment(MetILInstruction instruction)
    {
      Element result = null;
      // A static alignment is produced only when the transform differs from identity; an identity
      // transform yields null.
      if(HasNonIdentityTransform(instruction))
      {
        result = CreateRecallAlignment("aln" + counter++);
      }
      return result;
    }

    private static bool HasNonIdentityTransform(MetILInstruction instruction)
    {
      // Both parameters are JSON text: the offset an object with X, Y and Z, the matrix an array
      // of nine numbers, row after row.
      Point3 offset = JsonConvert.DeserializeObject<Point3>(instruction.AdditionalParameters["Offset"]);
      List<double> matrix = GetMatrixFromObject(JsonConvert.DeserializeObject(instruction.AdditionalParameters["RowMajorValues"]));

      trans = new List<double> { offset.X, offset.Y, offset.Z };
      rot = matrix;
      // Laid out as four columns of three: the offset first, then the three matrix columns.
      double[] columnwiseMatrix = { offset.X, matrix[0], matrix[3], matrix[6],
                                        offset.Y, matrix[1], matrix[4], matrix[7],
                                        offset.Z, matrix[2], matrix[5], matrix[8]};

      // A failed matrix parse returns null and the indexing above throws before this comparison is
      // reached.
      return !IsEqualToIdentity(columnwiseMatrix);
    }

    private static Element CreateRecallAlignment(string displayName)
    {
      // The name comes from the caller, which numbers static alignments with the counter until
      // ResetCounter runs.
      return new RecallAlignment(displayName, trans, rot) { writeBeforeRecall = true };
    }

    private static Element CreateRecallAlignment(MetILInstruction instruction)
    {
      Element result = null;
      var assetId = instruction.AdditionalParameters["AssetId"];
      // Any conversion failure yields null instead of an exception, the same as an unknown entry
      // point.
      try
      {
        string alignmentName = Convert.ToString(assetId);
        result = RecallAlignment("", alignmentName, AlignIntExtTypeEnum.External);
      }
      catch(Exception)
      {
        result = null;
      }
      return result;
    }

    // <summary>
    // Creat refined alignment.
    // </summary>
    // <param name="refShortGuids"></param>
    // <returns></returns>
    private static Element CreateRefinedAlignment(List<string> refGuids)
    {
      // With no reference features a best fit has nothing to fit, so null is returned instead of
      // an empty alignment.
      if(refGuids.Count == 0)
      {
        return null;
      }

      Element element = new Alignment
      {
        ID = "",
        IsListed = true,
        AlignActions = new List<AlignAction>()
      };

      // The element is created as an Alignment just above, so the cast inside the called method
      // succeeds.
      AddBestfit3DAlignmentAction(ref element, refGuids);
      return element;
    }

    // <summary>
    // Transfer ValueString to MatrixType
    // </summary>
    // <param name="valueString"></param>
    // <returns></returns>
    private static List<double> GetMatrixFromObject(object obj)
    {
      List<double> result = null;
      // A string is split into its separate number texts before the items are walked.
      IEnumerable enumerable = obj is string text
          ? text.Split(new[] { '[', ']', ',', ';', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries)
          : obj as IEnumerable;
      if(enumerable != null)
      {
        result = new List<double>();
        foreach(object item in enumerable)
        {
          double value;
          // The int parse only runs after the double parse fails; a text that double rejects is
          // also rejected by int, so that fallback adds no values.
          bool successful = double.TryParse(item.ToString(), out value);
          if(!successful)
          {
            int intValue;
            successful = int.TryParse(item.ToString(), out intValue);
            value = intValue;
          }
          // Items that fail to parse are dropped silently, which shifts every later value down one
          // slot.
          if(successful)
          {
            result.Add(value);
          }
        }
        // Fewer than nine values gives null; more than nine are kept, and only the first nine are
        // read.
        if(result.Count < 9)
        {
          return null;
        }
      }
      return result;
    }

    // <summary>
    // Create Alignment.
    // </summary>
    // <param name="id"></param>
    // <returns></returns>
    public static Element CreateAlignment(string id, string recallAlignId)
    {
      return new Alignment
      {
        ID = id,
        RecallAlignmentID = recallAlignId,
        IsListed = true,
        AlignActions = new List<AlignAction>()
      };
    }

    // <summary>
    // Add LevelAlignmentAction in PcDMIS alignment.
    // </summary>
    // <param name="alignment"></param>
    // <param name="axisType"></param>
    // <param name="refFeatureLevel"></param>
    public static void AddLevelAlignmentAction(ref Alignment alignment, AxisType axisType, string refFeatureLevel)
    {
      var levelAction = new AlignByLevel
      {
        AxisLeveled = axisType,
        FeatureLeveledTo = refFeatureLevel
      };
      alignment.AlignActions.Add(levelAction);
    }

    // <summary>
    // Add TransAlignmentAction in PcDMIS alignment.
    // </summary>
    // <param name="command"></param>
    // <param name="axisType"></param>
    // <param name="color"></param>
    // <returns></returns>
    public static void AddTransAlignmentAction(ref Alignment alignment, NormalAxisType axisType, string refFeaturTrans)
    {
      var transAction = new AlignByTranslate
      {
        AxisTranslatedAlong = axisType,
        FeatureTranslatedTo = refFeaturTrans
      };
      alignment.AlignActions.Add(transAction);
    }

    // <summary>
    // Add RotateAlignmentAction in PcDmis alignment.
    // </summary>
    // <param name="alignment"></param>
    // <param name="axisRotatedAbout"></param>
    // <param name="axisRotated"></param>
    // <param name="refFeatureRotate"></param>
    public static void AddRotateAlignmentAction(ref Alignment alignment, AxisType axisRotatedAbout, AxisType axisRotated, string refFeatureRotate)
    {
      var rotateAction = new AlignByRotate
      {
        AxisRotatedAbout = axisRotatedAbout,
        AxisRotated = axisRotated,
        FeatureRotatedTo = refFeatureRotate
      };
      alignment.AlignActions.Add(rotateAction);
    }

    // <summary>
    // Add Bestfit3DAlignmentAction in PcDmis alignment.
    // </summary>
    // <param name="command"></param>
    // <param name="refShortGuids"></param>
    // <param name="color"></param>
    // <returns></returns>
    public static void AddBestfit3DAlignmentAction(ref Element alignment, List<string> refGuids)
    {
      List<BestfitAlignFeature> bfFeatures = new List<BestfitAlignFeature>();
      foreach(var item in refGuids)
      {
        bfFeatures.Add(new BestfitAlignFeature()
        {
          FeatureID = item,
          ItemUsed = true,
          Weight = 1,
          UseX = true,
          UseY = true,
          UseZ = true
        });
      }
      var bfAction = new AlignByBestfit3D
      {
        AutofitConstraint = AutofitConstraintEnum.ROTANDTRANS,
        BestFitMathType = AlignBestfitMathTypeEnum.LEAST_SQR,
        CreateWeights = false,
        UseScaling = true,
        Scaling = 1,
        AngleOffset1 = 0,
        AngleOffset2 = 0,
        AngleOffset3 = 0,
        CadTolerance = 20,
        DeviationThreshold = 0.01,
        IterateAndRePierceCAD = true,
        ShowIDs = true,
        ShowDetails = true,
        Offset1 = 0,
        Offset2 = 0,
        Offset3 = 0,
        NumberOfIterations = 100,
        FeatureList = bfFeatures
      };

      ((Alignment)alignment).AlignActions.Add(bfAction);
    }

    // <summary>
    // Save alignment.
    // </summary>
    // <param name="id"></param>
    // <returns></returns>
    public static Element SaveAlignment(string id, string fileName, AlignSaveModeEnum mode)
    {
      return new SaveAlignment
      {
        ID = id,
        FileName = fileName,
        Mode = mode
      };
    }

    // <summary>
    // Recall alignment.
    // </summary>
    // <param name="id"></param>
    // <returns></returns>
    public static Element RecallAlignment(string id, string fileName, AlignIntExtTypeEnum type)
    {
      return new RecallAlignment
      {
        ID = id,
        FileName = fileName,
        Type = type
      };
    }

    private static bool IsEqualToIdentity(double[] values)
    {
      bool result = true;
      // Column layout as built above: a zero offset followed by the unit X, Y and Z columns, for
      // example {0,1,0,0, 0,0,1,0, 0,0,0,1}.
      double[] identity = new double[] { 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
      for(int i = 0; i < 12; i++)
      {
        // Exact floating point comparison, so a value such as 0.9999999 counts as a real
        // transform.
        if(identity[i] != values[i])
        {
          result = false;
          break;
        }
      }
      return result;
    }

    #endregion
  }
}
