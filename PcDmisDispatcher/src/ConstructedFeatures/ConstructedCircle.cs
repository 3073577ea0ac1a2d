using PcDmisDispatcher.ConstructedMethods;
using PcDmisDispatcher.Enum;
using System.Collections.Generic;
using PCDLRN;
using System;
using System.Windows.Forms;

namespace PcDmisDispatcher.ConstructedFeatures;

/// <summary>
/// Represents a constructed circle feature and contains functions to convert
/// constructed circle data between the schema version and the PC-DMIS version
/// of the data.
/// </summary>
public class ConstructedCircle : ConstructedFeature
{
	//This is needed because the base class is abstract,
	//and this being the original version since the move
	//to auto-generated schema classes, it needs to be
	//assigned a type to default to.
	private ConstructedCircleTypeEnum type = ConstructedCircleTypeEnum.CONST_BFRE_CIRCLE;

    /// <summary>
    /// Zero until a command is read or the property is set; stays unchanged when the command text
    /// cannot be parsed as a number.
    /// </summary>
    private double theoDiameter;

    /// <summary>
    /// The theoretic diameter of the constructed circle, in whatever measurement units the part uses.
    /// </summary>
    public double TheoDiameter
    {
        get { return theoDiameter; }
        set { theoDiameter = value; }
    }

    private double measDiameter;

    /// <summary>
    /// The measured diameter of the constructed circle, in whatever measurement units the part uses.
    /// </summary>
    public double MeasDiameter
    {
        get { return measDiameter; }
        set { measDiameter = value; }
    }
    /// <summary>
    /// The type of constructed circle, defines the method by which it was
    /// measured.
    /// </summary>
    public ConstructedCircleTypeEnum Type
    {
        get { return type; }
        set { type = value; }
    }

    private InOutTypeEnum inOutType = InOutTypeEnum.OUT;

    /// <summary>
    /// Whether the construction took place between inner features (in) or outer
    /// features (out).
    /// </summary>
    public InOutTypeEnum InOutType
    {
        get { return inOutType; }
        set { inOutType = value; }
    }

    /// <summary>
    /// Gets a list of the AutoPrin tag names/PCDLRN.OBTYPE command types that
    /// are supported by this class.
    /// </summary>
    public override List<OBTYPE> SupportedCommandTypes
    {
        get
        {
            return new List<OBTYPE>
            {
                OBTYPE.CONST_BFRE_CIRCLET,
                OBTYPE.CONST_BF_CIRCLET,
                OBTYPE.CONST_PROJ_CIRCLET,
                OBTYPE.CONST_REV_CIRCLET,
                OBTYPE.CONST_CONE_CIRCLET,
                OBTYPE.CONST_CAST_CIRCLET,
                OBTYPE.CONST_INT_CIRCLET,
                OBTYPE.CONST_TANLINES_CIRCLET,
                OBTYPE.CONST_TANCIRCLES_CIRCLET,
                OBTYPE.CONST_SCAN_SEG_ARC,
                OBTYPE.CONST_MIN_CIRCLE_SCAN,
                OBTYPE.CONST_SPHERE_CIRCLET,
                OBTYPE.CONST_CYLINDER_CIRCLET
            };
        }
    }

    /// <summary>
    /// Member initializer.
    /// </summary>
    public ConstructedCircle()
    {
        // Both diameters start at zero, so a circle built with this constructor compares equal on
        // size to any other fresh circle.
        theoDiameter = 0.0;
        measDiameter = 0.0;

        // Outer is the default when nothing else is known, matching the field initializer.
        inOutType = InOutTypeEnum.OUT;
    }

    /// <summary>
    /// Constructor from a PCDLRN.Command.
    /// </summary>
    /// <param name="cmd">The PCDLRN.Command to generate the constructed circle data from.</param>
    public ConstructedCircle(Command cmd)
    {
        theoDiameter = 0.0;
        measDiameter = 0.0;

        inOutType = InOutTypeEnum.OUT;

        // The return value is ignored, so an unsupported command type leaves a circle with default
        // values rather than failing construction.
        FromPcdmisCommand(cmd);
    }

	/// <summary>
	/// Copy constructor.
	/// </summary>
	/// <param name="feature">The constructed circle to clone into a new instance.</param>
	public ConstructedCircle(ConstructedCircle feature)
		:base(feature)
	{
		// The base copy runs first; only the circle-specific values are copied here, and the
		// construction method object comes across only as far as the base copy carries it.
		this.Type = feature.Type;
		this.InOutType = feature.InOutType;
		this.MeasDiameter = feature.MeasDiameter;
		this.TheoDiameter = feature.TheoDiameter;
	}

	/// <summary>
	/// Implements IClonable.
	/// </summary>
	/// <returns>A deep copy of this instance.</returns>
	public override object Clone()
	{
		return new ConstructedCircle(this);
	}

	/// <summary>
	/// Implements IComparable.
	/// </summary>
	/// <param name="obj">The object to compare this instance to.</param>
	/// <returns>0 if the objects are equal, a non-zero value if they are not equal.</returns>
	public override int CompareTo(object obj)
    {
        if (obj is ConstructedCircle)
        {
            // Base data must match first; any difference there is reported as -1, so this method
            // signals equality only, not ordering.
            if (base.CompareTo(obj) != 0)
                return -1;

            ConstructedCircle circ = obj as ConstructedCircle;

            // Diameters are compared within epsilon rather than exactly, because values that
            // round-trip through command text can differ in the last digits.
            if (this.Type != circ.Type ||
                Math.Abs(this.TheoDiameter - circ.TheoDiameter) > epsilon ||
                Math.Abs(this.MeasDiameter - circ.MeasDiameter) > epsilon ||
                this.InOutType != circ.InOutType)
            {
                return -1;
            }

            return 0;
        }

        // A null or a feature of another type is never equal, and the result is -1 rather than an
        // exception.
        return -1;
    }

    /// <summary>
    /// Assigns member variables using a PCDLRN.Command (the actual constructed circle data type
    /// defines what type of constructed circle is actually being read into the class).
    /// </summary>
    /// <param name="cmd">The PCDLRN.Command to read constructed circle data from.</param>
    /// <returns>true if data is successfully read, false otherwise.</returns>
    public override bool FromPcdmisCommand(Command cmd)
    {
        // Only some circle types get a construction method object; for projected, revolved, cast,
        // intersection and tangent circles the current ConstructedMethod is left as it was.
        if (cmd.Type == OBTYPE.CONST_BFRE_CIRCLET)
        {
            Type = ConstructedCircleTypeEnum.CONST_BFRE_CIRCLE;
            this.ConstructedMethod = new CircleBestFitMethod();
        }
        else if (cmd.Type == OBTYPE.CONST_BF_CIRCLET)
        {
            Type = ConstructedCircleTypeEnum.CONST_BF_CIRCLE;
            this.ConstructedMethod = new CircleBestFitMethod();
        }
        else if (cmd.Type == OBTYPE.CONST_PROJ_CIRCLET)
            Type = ConstructedCircleTypeEnum.CONST_PROJ_CIRCLE;
        else if (cmd.Type == OBTYPE.CONST_REV_CIRCLET)
            Type = ConstructedCircleTypeEnum.CONST_REV_CIRCLE;
        else if (cmd.Type == OBTYPE.CONST_CONE_CIRCLET)
        {
            Type = ConstructedCircleTypeEnum.CONST_CONE_CIRCLE;
            this.ConstructedMethod = new CircleConeMethod();
        }
        else if (cmd.Type == OBTYPE.CONST_CAST_CIRCLET)
            Type = ConstructedCircleTypeEnum.CONST_CAST_CIRCLE;
        else if (cmd.Type == OBTYPE.CONST_INT_CIRCLET)
            Type = ConstructedCircleTypeEnum.CONST_INT_CIRCLE;
        else if (cmd.Type == OBTYPE.CONST_TANLINES_CIRCLET)
            Type = ConstructedCircleTypeEnum.CONST_TANLINES_CIRCLE;
        else if (cmd.Type == OBTYPE.CONST_TANCIRCLES_CIRCLET)
            Type = ConstructedCircleTypeEnum.CONST_TANCIRCLES_CIRCLE;
        else if (cmd.Type == OBTYPE.CONST_SCAN_SEG_ARC)
        {
            Type = ConstructedCircleTypeEnum.CONST_SCAN_SEG_ARC;
            this.ConstructedMethod = new ScanSegmentMethod();
        }
        else if (cmd.Type == OBTYPE.CONST_MIN_CIRCLE_SCAN)
        {
            Type = ConstructedCircleTypeEnum.CONST_MIN_CIRCLE_SCAN;
            this.ConstructedMethod = new CircleScanMinimumMethod();
        }
        else if (cmd.Type == OBTYPE.CONST_SPHERE_CIRCLET)
        {
            Type = ConstructedCircleTypeEnum.CONST_SPHERE_CIRCLE;
            this.ConstructedMethod = new CircleSphereMethod();
        }
        else if (cmd.Type == OBTYPE.CONST_CYLINDER_CIRCLET)
        {
            Type = ConstructedCircleTypeEnum.CONST_CYLINDER_CIRCLE;
            this.ConstructedMethod = new CircleCylinderMethod();
        }
        else
            return false;

        // The type and method are set before the base read, so base.FromPcdmisCommand sees the
        // method chosen for this command type.
        if (!base.FromPcdmisCommand(cmd))
            return false;


        // If the text does not parse, TryParse writes zero into the field, so an empty diameter
        // field reads back as 0.
        Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CONST_THEO_DIAMETER, 0), out theoDiameter);
        Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CONST_MEAS_DIAMETER, 0), out measDiameter);

        // The toggle index is cast straight to the enum, so the enum values must line up with the
        // toggle order of the command.
        InOutType = (InOutTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FLD_CONST_INOUT, 0);

        return true;
    }

    /// <summary>
    /// Assigns values to a supported type of PCDLRN.Command containing
    /// constructed circle data.
    /// </summary>
    /// <param name="cmdPcdmis">The PCDLRN.Command to assign member variable values to.
    ///
    /// Supported Types:
    /// OBTYPE.CONST_BFRE_CIRCLE
    /// OBTYPE.CONST_BF_CIRCLE
    /// OBTYPE.CONST_PROJ_CIRCLE
    /// OBTYPE.CONST_REV_CIRCLE
    /// OBTYPE.CONST_CONE_CIRCLE
    /// OBTYPE.CONST_CAST_CIRCLE
    /// OBTYPE.CONST_INT_CIRCLE
    /// OBTYPE.CONST_TANLINES_CIRCLE
    /// OBTYPE.CONST_TANCIRCLES_CIRCLE
    /// OBTYPE.CONST_SCAN_SEG_ARC
    /// OBTYPE.CONST_MIN_CIRCLE_SCAN
    /// OBTYPE.CONST_SPHERE_CIRCLE
    /// OBTYPE.CONST_CYLINDER_CIRCLE
    /// </param>
    /// <returns>true if data is successfully converted, false otherwise.</returns>
    public override bool ToPcdmisCommand(ref Command cmdPcdmis)
    {
        // The type check runs before the base write, so an unsupported command is left untouched.
        if (!SupportedCommandTypes.Contains(cmdPcdmis.Type))
            return false;

        if (!base.ToPcdmisCommand(ref cmdPcdmis))
            return false;

        // ToString uses the current culture, so with a comma decimal separator 12.5 is written as
        // "12,5".
        cmdPcdmis.PutText(TheoDiameter.ToString(), ENUM_FIELD_TYPES.FLD_CONST_THEO_DIAMETER, 0);
        cmdPcdmis.PutText(MeasDiameter.ToString(), ENUM_FIELD_TYPES.FLD_CONST_MEAS_DIAMETER, 0);
        cmdPcdmis.SetToggleString((int)InOutType, ENUM_FIELD_TYPES.FLD_CONST_INOUT, 0);

        // Toggle 2 marks user-defined theoreticals and toggle 1 clears the mark.
        cmdPcdmis.SetToggleString((UserDefinedTheos ? (int)ONOFF.ON : (int)ONOFF.OFF),
            ENUM_FIELD_TYPES.FLD_USER_DEFINED_THEORETICALS, 0);

        return true;
    }
    /// <summary>
    /// Creates a PCDLRN.Command from circle feature that exists in the schema version
    /// of the part data facet.  Calls ToPcdmisCommand() after creating the command
    /// to assign the feature data to the command.
    /// </summary>
    /// <param name="partProgram">The PartProgram to create the command in.
    /// (PC-DMIS part program stored in the PCDMIS Runtime Server).</param>
    /// <returns>The converted PCDLRN.Command on success, null otherwise.</returns>
    public override Command CreateCommand(PartProgram partProgram)
    {
        // A disabled feature is skipped only when AddOnlyIfEnabled is also set; otherwise a
        // disabled feature is still added.
        if(this.Disabled && this.AddOnlyIfEnabled)
        {
            return null;
        }

        // PartProgram is stored before the command is filled, so the base write can work against
        // this program.
        this.PartProgram = partProgram;

        Command cmd = null;

        if (Type == ConstructedCircleTypeEnum.CONST_BFRE_CIRCLE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_BFRE_CIRCLET, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_BF_CIRCLE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_BF_CIRCLET, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_PROJ_CIRCLE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_PROJ_CIRCLET, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_REV_CIRCLE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_REV_CIRCLET, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_CONE_CIRCLE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_CONE_CIRCLET, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_CAST_CIRCLE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_CAST_CIRCLET, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_INT_CIRCLE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_INT_CIRCLET, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_TANLINES_CIRCLE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_TANLINES_CIRCLET, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_TANCIRCLES_CIRCLE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_TANCIRCLES_CIRCLET, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_SCAN_SEG_ARC)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_SCAN_SEG_ARC, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_MIN_CIRCLE_SCAN)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_MIN_CIRCLE_SCAN, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_SPHERE_CIRCLE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_SPHERE_CIRCLET, true);
        else if (Type == ConstructedCircleTypeEnum.CONST_CYLINDER_CIRCLE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_CYLINDER_CIRCLET, true);

        // cmd stays null when Type matches no branch, and the caller then gets null with nothing
        // added to the program.
        if(cmd != null && !ToPcdmisCommand(ref cmd))
        {
            cmd.Remove();
            cmd = null;
        }

        return cmd;
    }

    /// <summary>
    /// Simple wrapper around the previous version of CreateCommand that allows us access to the old
    /// mapping of schema IDs to PC-DMIS command objects for converting.
    /// </summary>
    public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
    {
        // The map is stored on the instance and stays in place for later calls made without one.
        PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
        return this.CreateCommand(_partProgram);
    }
}
