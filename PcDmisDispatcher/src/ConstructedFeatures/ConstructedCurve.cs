using PCDLRN;
using PcDmisDispatcher.Enum;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PcDmisDispatcher.ConstructedFeatures;

/// <summary>
/// Represents a constructed Curve feature and contains functions to convert
/// constructed Curve data between the schema version and the PC-DMIS version
/// of the data.
/// </summary>
public class ConstructedCurve : ConstructedFeature
{
    /// <summary>
    /// Curves read or written here are always CURVE_FEAT commands; defaults are set again in
    /// initialize.
    /// </summary>
    private CurveTypeEnum curveType = CurveTypeEnum.Dependent;

    /// <summary>
    /// Dependent or interpolated curve.
    /// </summary>
    public CurveTypeEnum CurveType
    {
        get { return curveType; }
        set { curveType = value; }
    }

    private double thinningTolerance;

    /// <summary>
    /// The amount of tolerance allowed for thinning.
    /// </summary>
    public double ThinningTolerance
    {
        get { return thinningTolerance; }
        set { thinningTolerance = value; }
    }

    private ThinningTypeEnum thinningType = ThinningTypeEnum.Tolerance;

    public ThinningTypeEnum ThinningType
    {
        get { return thinningType; }
        set { thinningType = value; }
    }

    private int numberHits;

    /// <summary>
    /// Number of hits.
    /// </summary>
    public int NumberHits
    {
        get { return numberHits; }
        set { numberHits = value; }
    }

    private int numberControlPoints;

    /// <summary>
    /// The number of control points for the curve.
    /// </summary>
    public int NumberControlPoints
    {
        get { return numberControlPoints; }
        set { numberControlPoints = value; }
    }

    private double theoLength;

    /// <summary>
    /// The theoretic length of the curve, in whatever measurement units the part uses.
    /// </summary>
    public double TheoLength
    {
        get { return theoLength; }
        set { theoLength = value; }
    }

    private double measLength;

    /// <summary>
    /// The measured length of the curve, in whatever measurement units the part uses.
    /// </summary>
    public double MeasLength
    {
        get { return measLength; }
        set { measLength = value; }
    }

    /// <summary>
    /// Gets a list of the AutoPrin tag names/PCDLRN.OBTYPE command types that
    /// are supported by this class.
    /// </summary>
    public override List<OBTYPE> SupportedCommandTypes
    {
        get
        {
            return new List<OBTYPE> { OBTYPE.CURVE_FEAT };
        }
    }

    /// <summary>
    /// Member initializer.
    /// </summary>
    public ConstructedCurve()
    {
        // Both constructors share initialize so their defaults stay in step.
        initialize();
    }

    /// <summary>
    /// Constructor from a PCDLRN.Command.
    /// </summary>
    /// <param name="cmd">The command to construct from.</param>
    public ConstructedCurve(Command cmd)
    {
        initialize();
        // The return value is ignored, so a command that is not a curve leaves default values.
        FromPcdmisCommand(cmd);
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="feature">The constructed curve to clone into a new instance.</param>
    public ConstructedCurve(ConstructedCurve feature)
        : base(feature)
    {
        // The base copy runs first; the curve-specific values are copied here.
        this.CurveType = feature.CurveType;
        this.MeasLength = feature.MeasLength;
        this.NumberControlPoints = feature.NumberControlPoints;
        this.NumberHits = feature.NumberHits;
        this.TheoLength = feature.TheoLength;
        this.ThinningTolerance = feature.ThinningTolerance;
        this.ThinningType = feature.ThinningType;
    }

    private void initialize()
    {
        this.curveType = CurveTypeEnum.Dependent;
        this.thinningTolerance = 0;
        this.thinningType = ThinningTypeEnum.Tolerance;
        this.numberHits = 0;
        this.numberControlPoints = 0;
        this.theoLength = 0.0;
        this.measLength = 0.0;
    }

    /// <summary>
    /// Implements IClonable.
    /// </summary>
    /// <returns>A deep copy of this instance.</returns>
    public override object Clone()
    {
        return new ConstructedCurve(this);
    }

    /// <summary>
    /// Implements IComparable.
    /// </summary>
    /// <param name="obj">The object to compare this instance to.</param>
    /// <returns>0 if the objects are equal, a non-zero value if they are not equal.</returns>
    public override int CompareTo(object obj)
    {
        if (obj is ConstructedCurve)
        {
            if (base.CompareTo(obj) != 0)
                return -1;

            ConstructedCurve other = obj as ConstructedCurve;

            // Counts must match exactly, and tolerance and lengths within epsilon.
            if (this.CurveType != other.CurveType ||
                Math.Abs(this.ThinningTolerance - other.ThinningTolerance) > epsilon ||
                this.ThinningType != other.ThinningType ||
                this.NumberHits != other.NumberHits ||
                this.NumberControlPoints != other.NumberControlPoints ||
                Math.Abs(this.TheoLength - other.TheoLength) > epsilon ||
                Math.Abs(this.MeasLength - other.MeasLength) > epsilon)
            {
                return -1;
            }

            return 0;
        }

        // A null or a feature of another type is never equal.
        return -1;
    }

    /// <summary>
    /// Assigns member variables using a PCDLRN.Command (which must be a CURVE_FEAT
    /// command).
    /// </summary>
    /// <param name="cmd">The PCDLRN command to read constructed curve data from.</param>
    /// <returns>true if data is successfully read, false otherwise.</returns>
    public override bool FromPcdmisCommand(Command cmd)
    {
        // The type check short-circuits, so the base read runs only for CURVE_FEAT commands.
        if (cmd.Type != OBTYPE.CURVE_FEAT || !base.FromPcdmisCommand(cmd))
            return false;

        // The curve type is kept in the FLD_CRV_ALIGNMENT toggle, and the enum values must line up
        // with the toggle order.
        this.CurveType = (CurveTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FLD_CRV_ALIGNMENT, 0);

        Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CRV_THIN_TOL, 0), out thinningTolerance);

        this.ThinningType = (ThinningTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FLD_CRV_THIN_TYPE, 0);

        // Counts that fail to parse become 0.
        Int32.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CRV_NUM_HITS, 0), out numberHits);
        Int32.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CRV_NUM_PNTS, 0), out numberControlPoints);

        Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CONSTRUCTED_THEO_COORD, 0), out theoLength);
        Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CONSTRUCTED_MEAS_COORD, 0), out measLength);

        return true;
    }

    /// <summary>
    /// Assigns values to a supported type of PCDLRN.Command containing
    /// constructed curve data.
    /// </summary>
    /// <param name="cmdPcdmis">Supported Types:  CURVE_FEAT</param>
    /// <returns>true if data is successfully converted, false otherwise.</returns>
    public override bool ToPcdmisCommand(ref Command cmdPcdmis)
    {
        // The type check short-circuits, so the base write runs only for CURVE_FEAT commands.
        if (cmdPcdmis.Type != OBTYPE.CURVE_FEAT || !base.ToPcdmisCommand(ref cmdPcdmis))
            return false;

        cmdPcdmis.SetToggleString((int)CurveType, ENUM_FIELD_TYPES.FLD_CRV_ALIGNMENT, 0);
        cmdPcdmis.PutText(ThinningTolerance.ToString(), ENUM_FIELD_TYPES.FLD_CRV_THIN_TOL, 0);
        cmdPcdmis.SetToggleString((int)ThinningType, ENUM_FIELD_TYPES.FLD_CRV_THIN_TYPE, 0);
        cmdPcdmis.PutText(NumberHits.ToString(), ENUM_FIELD_TYPES.FLD_CRV_NUM_HITS, 0);
        cmdPcdmis.PutText(NumberControlPoints.ToString(), ENUM_FIELD_TYPES.FLD_CRV_NUM_PNTS, 0);
        cmdPcdmis.PutText(TheoLength.ToString(), ENUM_FIELD_TYPES.FLD_CONSTRUCTED_THEO_COORD, 0);
        cmdPcdmis.PutText(MeasLength.ToString(), ENUM_FIELD_TYPES.FLD_CONSTRUCTED_MEAS_COORD, 0);

        cmdPcdmis.SetToggleString((UserDefinedTheos ? (int)ONOFF.ON : (int)ONOFF.OFF),
            ENUM_FIELD_TYPES.FLD_USER_DEFINED_THEORETICALS, 0);

        return true;
    }

    /// <summary>
    /// Creates a PCDLRN.Command from  constructed curve feature that exists in the schema version
    /// of the part data facet.  Calls ToPcdmisCommand() after creating the command
    /// to assign the feature data to the command.
    /// </summary>
    /// <param name="partProgram">The part program to create the command in.</param>
    /// <returns>The converted PCDLRN.Command on success, null otherwise.</returns>
    public override Command CreateCommand(PartProgram partProgram)
    {
        // Unlike circles and cones, there is no Disabled/AddOnlyIfEnabled check, so the command is
        // always added.
        this.PartProgram = partProgram;

        Command cmd = partProgram.Commands.Add(OBTYPE.CURVE_FEAT, true);
        // The result of ToPcdmisCommand is ignored; the new command is returned even if filling it
        // in failed.
        ToPcdmisCommand(ref cmd);

        return cmd;
    }

    /// <summary>
    /// Simple wrapper around the previous version of CreateCommand that allows us access to the old
    /// mapping of schema IDs to PC-DMIS command objects for converting.
    /// </summary>
    public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
    {
        // The map stays on the instance for later calls.
        PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
        return this.CreateCommand(_partProgram);
    }
}
