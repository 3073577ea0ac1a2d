/*
 * Converts the 2D and 3D best-fit alignment commands of a PC-DMIS part program to and from plain
 * objects that can be copied and compared. Each class first checks the command type. It then lets
 * AlignByBestfit read or write the shared part, and after that handles its own toggles, text
 * fields and the numbered rows of fitted features. FromPcdmisCommand fills an object from an
 * existing command. CreateCommand adds a new command of the matching type and fills it through
 * ToPcdmisCommand. Clone gives a copy with its own feature objects, and CompareTo reports whether
 * two alignments match, allowing a tolerance on offsets and angles.
 */
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments;

/// <summary>
/// Best-fit alignment bound to C_BESTFIT2D commands. It adds a fit axis and one angle offset to the
/// math type, scaling, constraint, offsets and features it shares in form with the 3D class.
/// </summary>
public class AlignByBestfit2D : AlignByBestfit
{
    /// <summary>
    /// Scaling is written to and read from the command regardless of useScaling; the flag is stored
    /// only as its own ON/OFF toggle.
    /// </summary>
    private bool useScaling;
    private double scaling;
    /// <summary>
    /// The three offsets map to entries 1 to 3 of F_XYZ_NOM_VALUE, in this order.
    /// </summary>
    private double offset1;
    private double offset2;
    private double offset3;
    /// <summary>
    /// A single angle, kept at entry 0 of F_ROTAXES_VALUE.
    /// </summary>
    private double angleOffset;
    /// <summary>
    /// Defaults to ZPLUS both here and in the parameterless constructor, so a new object starts
    /// with the same axis either way.
    /// </summary>
    private PcDmisDispatcher.Enum.AxisType axis = PcDmisDispatcher.Enum.AxisType.ZPLUS;
    private AlignBestfitMathTypeEnum bestFitMathType = AlignBestfitMathTypeEnum.LEAST_SQR;
    private AutofitConstraintEnum autofitConstraint = AutofitConstraintEnum.ROTANDTRANS;
    /// <summary>
    /// One entry per feature row of the command; list position i matches row i + 1.
    /// </summary>
    private List<BestfitAlignFeature> featureList = new List<BestfitAlignFeature>();

    // 2D特有属性
    public PcDmisDispatcher.Enum.AxisType Axis
    {
        get => axis;
        set => axis = value;
    }

    public AlignBestfitMathTypeEnum BestFitMathType
    {
        get => bestFitMathType;
        set => bestFitMathType = value;
    }

    public bool UseScaling
    {
        get => useScaling;
        set => useScaling = value;
    }

    public double Scaling
    {
        get => scaling;
        set => scaling = value;
    }

    public AutofitConstraintEnum AutofitConstraint
    {
        get => autofitConstraint;
        set => autofitConstraint = value;
    }

    public double Offset1
    {
        get => offset1;
        set => offset1 = value;
    }

    public double Offset2
    {
        get => offset2;
        set => offset2 = value;
    }

    public double Offset3
    {
        get => offset3;
        set => offset3 = value;
    }

    public double AngleOffset
    {
        get => angleOffset;
        set => angleOffset = value;
    }

    /// <summary>
    /// The setter stores the caller's list itself, so later changes the caller makes to that list
    /// show up here; use Clone or the copy constructor for an independent copy.
    /// </summary>
    public List<BestfitAlignFeature> FeatureList
    {
        get => featureList;
        set => featureList = value;
    }

    /// <summary>
    /// Sets the same values as the field initializers, so a default object compares equal to
    /// another default object on these fields.
    /// </summary>
    public AlignByBestfit2D()
    {
        axis = PcDmisDispatcher.Enum.AxisType.ZPLUS;
        bestFitMathType = AlignBestfitMathTypeEnum.LEAST_SQR;
        useScaling = false;
        scaling = 0.0;
        autofitConstraint = AutofitConstraintEnum.ROTANDTRANS;
        offset1 = 0.0;
        offset2 = 0.0;
        offset3 = 0.0;
        angleOffset = 0.0;
        featureList = new List<BestfitAlignFeature>();
    }

    /// <summary>
    /// Copies the base part through base(bestfitAlign2D), then the 2D fields; the value fields are
    /// copied directly.
    /// </summary>
    public AlignByBestfit2D(AlignByBestfit2D bestfitAlign2D) : base(bestfitAlign2D)
    {
        axis = bestfitAlign2D.Axis;
        bestFitMathType = bestfitAlign2D.BestFitMathType;
        autofitConstraint = bestfitAlign2D.AutofitConstraint;
        useScaling = bestfitAlign2D.UseScaling;
        scaling = bestfitAlign2D.Scaling;
        offset1 = bestfitAlign2D.Offset1;
        offset2 = bestfitAlign2D.Offset2;
        offset3 = bestfitAlign2D.Offset3;
        angleOffset = bestfitAlign2D.AngleOffset;
        featureList = new List<BestfitAlignFeature>();
        // Each feature is cloned rather than shared, so editing a feature in the copy leaves the
        // source object unchanged.
        for (int i = 0; i < bestfitAlign2D.FeatureList.Count; i++)
        {
            featureList.Add((BestfitAlignFeature)bestfitAlign2D.FeatureList[i].Clone());
        }
    }

    /// <summary>
    /// Fills this object from an existing 2D best-fit command and returns true only when the type
    /// check and the base import both pass.
    /// </summary>
    public override bool FromPcdmisCommand(PCDLRN.Command cmd)
    {
        // The type is checked before the base import, so a command of another type returns false
        // without the base code reading it.
        if (cmd.Type != PCDLRN.OBTYPE.C_BESTFIT2D) return false; // 命令不匹配
        if (base.FromPcdmisCommand(cmd))
        {
            // Toggle values are cast straight to the enums, so the enum numbering has to follow
            // the command's toggle order for the value to mean the same thing.
            axis = (PcDmisDispatcher.Enum.AxisType)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_AXIS_2D, 0);
            bestFitMathType = (AlignBestfitMathTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_MATH_2D, 0);
            // Only the exact ON value gives true; any other toggle value reads as false.
            useScaling = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_APPLY_SCALE, 0) == (int)Enum.ONOFF.ON;
            // double.TryParse sets the out value to 0 when the text does not parse, so a blank or
            // non-numeric scale field leaves scaling at 0.0, not at its previous value.
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_SCALE, 0), out scaling);
            autofitConstraint = (AutofitConstraintEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_CONSTRAINTS_2D, 0);
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 1), out offset1);
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 2), out offset2);
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 3), out offset3);
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_ROTAXES_VALUE, 0), out angleOffset);
            // Cleared first so that importing again into the same object replaces the features
            // instead of appending to them.
            featureList.Clear();
            bool bLoop = true;
            int nLineNo = 0;
            while (bLoop)
            {
                // Feature rows are numbered from 1. For example, with rows 1 and 2 filled and row
                // 3 blank, the loop reads two features and stops when nLineNo is 2.
                string strFeatId = cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_CMD, nLineNo + 1);
                // A row whose F_CMD text is empty or only whitespace ends the list, so no row
                // after the first blank one is read.
                if (string.IsNullOrEmpty(strFeatId.Trim()))
                {
                    bLoop = false;
                }
                else
                {
                    // System.Enum.Parse accepts a member name or a numeric string. Text that is
                    // neither throws, which ends the import with featureList only partly filled.
                    BestfitFeatureTypeEnum eFeatType = (BestfitFeatureTypeEnum)System.Enum.Parse(typeof(BestfitFeatureTypeEnum), cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_NUMERIC_VALUE, nLineNo + 1));
                    double dWeight = 0.0;
                    // The weight falls back to 0.0 when the F_NOM_TOL text does not parse.
                    double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_NOM_TOL, nLineNo + 1), out dWeight);
                    bool bItemUsed = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_NOM_TOL_USE, nLineNo + 1) == (int)Enum.ONOFF.ON;
                    bool bUseX = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_USECODE_1, nLineNo + 1) == (int)Enum.ONOFF.ON;
                    bool bUseY = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_USECODE_2, nLineNo + 1) == (int)Enum.ONOFF.ON;
                    bool bUseZ = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_USECODE_3, nLineNo + 1) == (int)Enum.ONOFF.ON;
                    // FeatureID keeps the F_CMD text exactly as read, untrimmed.
                    BestfitAlignFeature bestfitAlignFeature = new ()
                    {
                        FeatureID = strFeatId,
                        Weight = dWeight,
                        ItemUsed = bItemUsed,
                        UseX = bUseX,
                        UseY = bUseY,
                        UseZ = bUseZ
                    };
                    featureList.Add(bestfitAlignFeature);
                    nLineNo++;
                }
            }
            return true;
        }
        // This returns false when the base part failed and no 2D fields were read, so a caller
        // can tell a full import from a failed one.
        return false;
    }

    /// <summary>
    /// Writes this object into a 2D best-fit command and returns true only when the type check and
    /// the base write both succeed.
    /// </summary>
    public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
    {
        if (cmd.Type != PCDLRN.OBTYPE.C_BESTFIT2D) return false; // 命令不匹配
        if (base.ToPcdmisCommand(ref cmd))
        {
            // Enum values are written as their integer toggle numbers, so the numbering of
            // AxisType, AlignBestfitMathTypeEnum and AutofitConstraintEnum must match the toggle
            // order of the command.
            cmd.SetToggleString((int)bestFitMathType, PCDLRN.ENUM_FIELD_TYPES.F_MATH_2D, 0);
            cmd.SetToggleString((int)axis, PCDLRN.ENUM_FIELD_TYPES.F_AXIS_2D, 0);
            cmd.SetToggleString(useScaling ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.F_APPLY_SCALE, 0);
            // Both double.ToString here and double.TryParse in the reader use the current culture,
            // so values written and read back in the same culture give the same number.
            cmd.PutText(scaling.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_SCALE, 0);
            cmd.SetToggleString((int)autofitConstraint, PCDLRN.ENUM_FIELD_TYPES.F_CONSTRAINTS_2D, 0);
            cmd.PutText(offset1.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 1);
            cmd.PutText(offset2.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 2);
            cmd.PutText(offset3.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 3);
            cmd.PutText(angleOffset.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_ROTAXES_VALUE, 0);
            // Writes features to rows 1 to Count, the same numbering the reader expects, so a
            // written command can be read back into an equal list.
            for (int nFeatureCount = 0; nFeatureCount < featureList.Count; nFeatureCount++)
            {
                BestfitAlignFeature bestfitAlignFeature = featureList[nFeatureCount];
                // The row receives the name returned by GetCommandNameByCommandId for the stored
                // FeatureID, while the reader stores the row text itself as FeatureID.
                string strCommandName = GetCommandNameByCommandId(bestfitAlignFeature.FeatureID);
                cmd.PutText(strCommandName, PCDLRN.ENUM_FIELD_TYPES.F_CMD, nFeatureCount + 1);
                cmd.PutText(bestfitAlignFeature.Weight.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_NOM_TOL, nFeatureCount + 1);
                cmd.SetToggleString(bestfitAlignFeature.ItemUsed ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.F_NOM_TOL_USE, nFeatureCount + 1);
                cmd.SetToggleString(bestfitAlignFeature.UseX ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.F_USECODE_1, nFeatureCount + 1);
                cmd.SetToggleString(bestfitAlignFeature.UseY ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.F_USECODE_2, nFeatureCount + 1);
                cmd.SetToggleString(bestfitAlignFeature.UseZ ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.F_USECODE_3, nFeatureCount + 1);
            }
            return true;
        }
        // Like the reader, this reports failure when the base step did not write anything.
        return false;
    }

    /// <summary>
    /// Adds a new C_BESTFIT2D command to the given part program, fills it from this object and
    /// returns it.
    /// </summary>
    public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram)
    {
        // PartProgram is assigned before ToPcdmisCommand runs, so it is already set for that call
        // and the base code it calls.
        this.PartProgram = partProgram;
        PCDLRN.Command cmd =
            partProgram.Commands.Add(PCDLRN.OBTYPE.C_BESTFIT2D, true);
        // The bool result is not checked, so the added command is returned even when writing the
        // fields failed.
        this.ToPcdmisCommand(ref cmd);
        return cmd;
    }

    /// <summary>
    /// Stores the id map first so that it is set before the command is created and written.
    /// </summary>
    public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram,
        Dictionary<string, PCDLRN.Command> _pcDmisToCruiserIdsMap)
    {
        this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
        return CreateCommand(partProgram);
    }

    //重写ICloneable接口方法
    public override object Clone()
    {
        // Goes through the copy constructor, so the clone gets its own cloned feature entries.
        return new AlignByBestfit2D(this);
    }

    //重写IComparable接口方法
    public override int CompareTo(object obj)
    {
        // Any other type, including null, gives -1, because the is check is false for them.
        if (obj is AlignByBestfit2D)
        {
            // The base fields must match first; only then are the 2D fields compared.
            if (base.CompareTo(obj) == 0)
            {
                AlignByBestfit2D other = obj as AlignByBestfit2D;
                // Enums, the flag and scaling must be exactly equal, while offsets and angle need
                // only differ by less than epsilon. For example, offset1 values 5.0 and 5.0 plus
                // half of epsilon count as equal.
                if (axis == other.Axis
                    && autofitConstraint == other.AutofitConstraint
                    && bestFitMathType == other.BestFitMathType
                    && useScaling == other.UseScaling
                    && scaling == other.Scaling
                    && Math.Abs(offset1 - other.Offset1) < epsilon
                    && Math.Abs(offset2 - other.Offset2) < epsilon
                    && Math.Abs(offset3 - other.Offset3) < epsilon
                    && Math.Abs(angleOffset - other.AngleOffset) < epsilon
                   )
                {
                    // Features are compared in list order, so the same features in a different
                    // order give -1.
                    if (featureList.Count != other.FeatureList.Count) return -1;
                    for (int i = 0; i < featureList.Count; i++)
                    {
                        if (featureList[i].CompareTo(other.FeatureList[i]) != 0) return -1;
                    }
                    // The method returns only 0 or -1, so it tells whether two alignments match
                    // rather than ordering them.
                    return 0;
                }
                return -1;
            }
            return -1;
        }
        return -1;
    }
}

/// <summary>
/// Best-fit alignment bound to C_BESTFIT3D commands. Compared with the 2D class it has no axis and
/// holds three angle offsets instead of one.
/// </summary>
public class AlignByBestfit3D : AlignByBestfit
{
    private bool useScaling;
    private double scaling;
    private double offset1;
    private double offset2;
    private double offset3;
    /// <summary>
    /// The three angles map to entries 1 to 3 of F_ROTAXES_VALUE, while the 2D class uses entry 0.
    /// </summary>
    private double angleOffset1;
    private double angleOffset2;
    private double angleOffset3;
    private AlignBestfitMathTypeEnum bestFitMathType = AlignBestfitMathTypeEnum.LEAST_SQR;
    private AutofitConstraintEnum autofitConstraint = AutofitConstraintEnum.ROTANDTRANS;
    private List<BestfitAlignFeature> featureList = new List<BestfitAlignFeature>();

    // 3D特有属性
    public AlignBestfitMathTypeEnum BestFitMathType
    {
        get => bestFitMathType;
        set => bestFitMathType = value;
    }

    public bool UseScaling
    {
        get => useScaling;
        set => useScaling = value;
    }

    public double Scaling
    {
        get => scaling;
        set => scaling = value;
    }

    public AutofitConstraintEnum AutofitConstraint
    {
        get => autofitConstraint;
        set => autofitConstraint = value;
    }

    public double Offset1
    {
        get => offset1;
        set => offset1 = value;
    }

    public double Offset2
    {
        get => offset2;
        set => offset2 = value;
    }

    public double Offset3
    {
        get => offset3;
        set => offset3 = value;
    }

    public double AngleOffset1
    {
        get => angleOffset1;
        set => angleOffset1 = value;
    }

    public double AngleOffset2
    {
        get => angleOffset2;
        set => angleOffset2 = value;
    }

    public double AngleOffset3
    {
        get => angleOffset3;
        set => angleOffset3 = value;
    }

    /// <summary>
    /// As in the 2D class, the setter keeps the caller's list reference instead of copying it.
    /// </summary>
    public List<BestfitAlignFeature> FeatureList
    {
        get => featureList;
        set => featureList = value;
    }

    /// <summary>
    /// Sets the same values as the field initializers.
    /// </summary>
    public AlignByBestfit3D()
    {
        bestFitMathType = AlignBestfitMathTypeEnum.LEAST_SQR;
        useScaling = false;
        scaling = 0.0;
        autofitConstraint = AutofitConstraintEnum.ROTANDTRANS;
        offset1 = 0.0;
        offset2 = 0.0;
        offset3 = 0.0;
        angleOffset1 = 0.0;
        angleOffset2 = 0.0;
        angleOffset3 = 0.0;
        featureList = new List<BestfitAlignFeature>();
    }

    /// <summary>
    /// Copies the base part, the value fields and a clone of each feature, so the new object does
    /// not share feature objects with the source.
    /// </summary>
    public AlignByBestfit3D(AlignByBestfit3D bestfitAlign3D) : base(bestfitAlign3D)
    {
        bestFitMathType = bestfitAlign3D.BestFitMathType;
        autofitConstraint = bestfitAlign3D.AutofitConstraint;
        useScaling = bestfitAlign3D.UseScaling;
        scaling = bestfitAlign3D.Scaling;
        offset1 = bestfitAlign3D.Offset1;
        offset2 = bestfitAlign3D.Offset2;
        offset3 = bestfitAlign3D.Offset3;
        angleOffset1 = bestfitAlign3D.AngleOffset1;
        angleOffset2 = bestfitAlign3D.AngleOffset2;
        angleOffset3 = bestfitAlign3D.AngleOffset3;
        featureList = new List<BestfitAlignFeature>();
        for (int i = 0; i < bestfitAlign3D.FeatureList.Count; i++)
        {
            featureList.Add((BestfitAlignFeature)bestfitAlign3D.FeatureList[i].Clone());
        }
    }

    /// <summary>
    /// Fills this object from an existing 3D best-fit command and returns true only when the type
    /// check and the base import both pass.
    /// </summary>
    public override bool FromPcdmisCommand(PCDLRN.Command cmd)
    {
        if (cmd.Type != PCDLRN.OBTYPE.C_BESTFIT3D) return false; // 命令不匹配
        if (base.FromPcdmisCommand(cmd))
        {
            useScaling = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_APPLY_SCALE, 0) == (int)Enum.ONOFF.ON;
            // Math type and constraint are read from the F_MATH_2D and F_CONSTRAINTS_2D fields,
            // the same fields that ToPcdmisCommand below writes.
            bestFitMathType = (AlignBestfitMathTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_MATH_2D, 0);
            // An unparseable scale or offset text gives 0.0, as double.TryParse sets its out value
            // to 0 on failure.
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_SCALE, 0), out scaling);
            autofitConstraint = (AutofitConstraintEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_CONSTRAINTS_2D, 0);
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 1), out offset1);
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 2), out offset2);
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 3), out offset3);
            // Each angle is read from its own entry, 1 to 3.
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_ROTAXES_VALUE, 1), out angleOffset1);
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_ROTAXES_VALUE, 2), out angleOffset2);
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_ROTAXES_VALUE, 3), out angleOffset3);
            // Cleared so that a repeated import replaces the feature list.
            featureList.Clear();
            bool bLoop = true;
            int nLineNo = 0;
            while (bLoop)
            {
                // Rows are read from 1 upward until the first row whose F_CMD text is empty or
                // whitespace.
                string strFeatId = cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_CMD, nLineNo + 1);
                if (string.IsNullOrEmpty(strFeatId.Trim()))
                {
                    bLoop = false;
                }
                else
                {
                    // Text that is neither a member name nor a number of BestfitFeatureTypeEnum
                    // makes System.Enum.Parse throw and stops the import partway through.
                    BestfitFeatureTypeEnum eFeatType = (BestfitFeatureTypeEnum)System.Enum.Parse(typeof(BestfitFeatureTypeEnum), cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_NUMERIC_VALUE, nLineNo + 1));
                    double dWeight = 0.0;
                    double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.F_NOM_TOL, nLineNo + 1), out dWeight);
                    bool bItemUsed = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_NOM_TOL_USE, nLineNo + 1) == (int)Enum.ONOFF.ON;
                    bool bUseX = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_USECODE_1, nLineNo + 1) == (int)Enum.ONOFF.ON;
                    bool bUseY = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_USECODE_2, nLineNo + 1) == (int)Enum.ONOFF.ON;
                    bool bUseZ = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.F_USECODE_3, nLineNo + 1) == (int)Enum.ONOFF.ON;
                    BestfitAlignFeature bestfitAlignFeature = new BestfitAlignFeature
                    {
                        FeatureID = strFeatId,
                        Weight = dWeight,
                        ItemUsed = bItemUsed,
                        UseX = bUseX,
                        UseY = bUseY,
                        UseZ = bUseZ
                    };
                    featureList.Add(bestfitAlignFeature);
                    nLineNo++;
                }
            }
            return true;
        }
        // Returns false if the base import failed.
        return false;
    }

    /// <summary>
    /// Writes this object into a 3D best-fit command and returns true only when the type check and
    /// the base write both succeed.
    /// </summary>
    public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
    {
        if (cmd.Type != PCDLRN.OBTYPE.C_BESTFIT3D) return false; // 命令不匹配
        if (base.ToPcdmisCommand(ref cmd))
        {
            // Enum values go out as their integer toggle numbers, so their numbering must follow
            // the toggle order of the command.
            cmd.SetToggleString((int)bestFitMathType, PCDLRN.ENUM_FIELD_TYPES.F_MATH_2D, 0);
            cmd.SetToggleString(useScaling ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.F_APPLY_SCALE, 0);
            cmd.PutText(scaling.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_SCALE, 0);
            cmd.SetToggleString((int)autofitConstraint, PCDLRN.ENUM_FIELD_TYPES.F_CONSTRAINTS_2D, 0);
            cmd.PutText(offset1.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 1);
            cmd.PutText(offset2.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 2);
            cmd.PutText(offset3.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_XYZ_NOM_VALUE, 3);
            // Angles go to entries 1 to 3, matching the entries the reader uses.
            cmd.PutText(angleOffset1.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_ROTAXES_VALUE, 1);
            cmd.PutText(angleOffset2.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_ROTAXES_VALUE, 2);
            cmd.PutText(angleOffset3.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_ROTAXES_VALUE, 3);
            // Feature i is written to row i + 1, under the name from GetCommandNameByCommandId.
            for (int nFeatureCount = 0; nFeatureCount < featureList.Count; nFeatureCount++)
            {
                BestfitAlignFeature bestfitAlignFeature = featureList[nFeatureCount];
                string strCommandName = GetCommandNameByCommandId(bestfitAlignFeature.FeatureID);
                cmd.PutText(strCommandName, PCDLRN.ENUM_FIELD_TYPES.F_CMD, nFeatureCount + 1);
                cmd.PutText(bestfitAlignFeature.Weight.ToString(), PCDLRN.ENUM_FIELD_TYPES.F_NOM_TOL, nFeatureCount + 1);
                cmd.SetToggleString(bestfitAlignFeature.ItemUsed ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.F_NOM_TOL_USE, nFeatureCount + 1);
                cmd.SetToggleString(bestfitAlignFeature.UseX ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.F_USECODE_1, nFeatureCount + 1);
                cmd.SetToggleString(bestfitAlignFeature.UseY ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.F_USECODE_2, nFeatureCount + 1);
                cmd.SetToggleString(bestfitAlignFeature.UseZ ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.F_USECODE_3, nFeatureCount + 1);
            }
            return true;
        }
        return false;
    }

    /// <summary>
    /// Adds a new C_BESTFIT3D command and fills it. PartProgram is assigned first, and the command
    /// is returned whether or not the write succeeded.
    /// </summary>
    public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram)
    {
        this.PartProgram = partProgram;
        PCDLRN.Command cmd =
            partProgram.Commands.Add(PCDLRN.OBTYPE.C_BESTFIT3D, true);
        this.ToPcdmisCommand(ref cmd);
        return cmd;
    }

    /// <summary>
    /// The map is stored before the command is created, so it is already set while the command is
    /// written.
    /// </summary>
    public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram,
        Dictionary<string, PCDLRN.Command> _pcDmisToCruiserIdsMap)
    {
        this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
        return CreateCommand(partProgram);
    }

    //重写ICloneable接口方法
    public override object Clone()
    {
        // Uses the copy constructor, so the feature entries are cloned as well.
        return new AlignByBestfit3D(this);
    }

    //重写IComparable接口方法
    public override int CompareTo(object obj)
    {
        // Gives 0 only for another AlignByBestfit3D whose base part, fields and feature list all
        // match, and -1 in every other case, including null.
        if (obj is AlignByBestfit3D)
        {
            if (base.CompareTo(obj) == 0)
            {
                AlignByBestfit3D other = obj as AlignByBestfit3D;
                // Scaling is compared exactly, while the offsets and the three angles are allowed
                // to differ by less than epsilon.
                if (
                    autofitConstraint == other.AutofitConstraint
                    && bestFitMathType == other.BestFitMathType
                    && useScaling == other.UseScaling
                    && scaling == other.Scaling
                    && Math.Abs(offset1 - other.Offset1) < epsilon
                    && Math.Abs(offset2 - other.Offset2) < epsilon
                    && Math.Abs(offset3 - other.Offset3) < epsilon
                    && Math.Abs(angleOffset1 - other.AngleOffset1) < epsilon
                    && Math.Abs(angleOffset2 - other.AngleOffset2) < epsilon
                    && Math.Abs(angleOffset3 - other.AngleOffset3) < epsilon
                   )
                {
                    // Lists of different length never match, and features are then compared
                    // pairwise in list order.
                    if (featureList.Count != other.FeatureList.Count) return -1;
                    for (int i = 0; i < featureList.Count; i++)
                    {
                        if (featureList[i].CompareTo(other.FeatureList[i]) != 0) return -1;
                    }
                    return 0;
                }
                return -1;
            }
            return -1;
        }
        return -1;
    }

}
