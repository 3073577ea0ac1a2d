using PcDmisDispatcher.ConstructedMethods;
using PcDmisDispatcher.Enum;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PcDmisDispatcher.ConstructedFeatures;

/// <summary>
/// Represents a constructed Cone feature and contains functions to convert
/// constructed Cone data between the schema version and the PC-DMIS version
/// of the data.
/// </summary>
public class ConstructedCone : ConstructedFeature
{
    //This is needed because the base class is abstract,
    //and this being the original version since the move
    //to auto-generated schema classes, it needs to be
    //assigned a type to default to.
    private ConstructedConeTypeEnum type = ConstructedConeTypeEnum.CONST_BFRE_CONE;

    /// <summary>
    /// All six sizes start at zero and stay zero for any field whose command text fails to parse.
    /// </summary>
    private double theoDiameter1;
    private double theoDiameter2;
    private double theoLength;
    private double measDiameter1;
    private double measDiameter2;
    private double measLength;

    /// <summary>
    /// The theoretic large diameter of the constructed cone, in whatever measurement units the part uses.
    /// </summary>
    public double TheoDiameter1
    {
        get { return theoDiameter1; }
        set { theoDiameter1 = value; }
    }

    /// <summary>
    /// The theoretic small diameter of the constructed cone, in whatever measurement units the part uses.
    /// </summary>
    public double TheoDiameter2
    {
        get { return theoDiameter2; }
        set { theoDiameter2 = value; }
    }

    /// <summary>
    /// The length of the constructed cone, in whatever measurement units the part uses.
    /// </summary>
    public double TheoLength
    {
        get { return theoLength; }
        set { theoLength = value; }
    }

    /// <summary>
    /// The measured large diameter of the constructed cone, in whatever measurement units the part uses.
    /// </summary>
    public double MeasDiameter1
    {
        get { return measDiameter1; }
        set { measDiameter1 = value; }
    }

    /// <summary>
    /// The measured small diameter of the constructed cone, in whatever measurement units the part uses.
    /// </summary>
    public double MeasDiameter2
    {
        get { return measDiameter2; }
        set { measDiameter2 = value; }
    }

    /// <summary>
    /// The measured length of the constructed cone, in whatever measurement units the part uses.
    /// </summary>
    public double MeasLength
    {
        get { return measLength; }
        set { measLength = value; }
    }

    /// <summary>
    /// The type of constructed cone, defines the method by which it was
    /// measured.
    /// </summary>
    public ConstructedConeTypeEnum Type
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

    private LengthAngleTypeEnum lengthAngleType = LengthAngleTypeEnum.Length;

    /// <summary>
    /// Whether the cone is given by length or by angle; defaults to length.
    /// </summary>
    public LengthAngleTypeEnum LengthAngleType
    {
        get { return lengthAngleType; }
        set { lengthAngleType = value; }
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
                OBTYPE.CONST_BFRE_CONE,
                OBTYPE.CONST_BF_CONE,
                OBTYPE.CONST_PROJ_CONE,
                OBTYPE.CONST_REV_CONE,
                OBTYPE.CONST_CAST_CONE
            };
        }
    }

    /// <summary>
    /// Member initializer.
    /// </summary>
    public ConstructedCone()
    {
        // Both constructors share initialize so their defaults cannot drift apart.
        initialize();
    }

    /// <summary>
    /// Constructor from a PCDLRN.Command.
    /// </summary>
    /// <param name="cmd">The PCDLRN.Command to generate the constructed Cone data from.</param>
    public ConstructedCone(Command cmd)
    {
        initialize();
        // The return value is ignored, so an unsupported command type leaves a cone with default
        // values.
        FromPcdmisCommand(cmd);
    }

    /// <summary>
    /// Copy constructor.
    /// </summary>
    /// <param name="feature">The constructed Cone to clone into a new instance.</param>
    public ConstructedCone(ConstructedCone feature)
        : base(feature)
    {
        // The base copy runs first; the cone-specific values, including LengthAngleType, are
        // copied here.
        this.Type = feature.Type;
        this.InOutType = feature.InOutType;
        this.LengthAngleType = feature.LengthAngleType;
        this.MeasDiameter1 = feature.MeasDiameter1;
        this.MeasDiameter2 = feature.MeasDiameter2;
        this.MeasLength = feature.MeasLength;
        this.TheoDiameter1 = feature.TheoDiameter1;
        this.TheoDiameter2 = feature.TheoDiameter2;
        this.TheoLength = feature.TheoLength;
    }

    /// <summary>
    /// Resets sizes to zero, the inside/outside setting to outer and the length/angle setting to
    /// length.
    /// </summary>
    private void initialize()
    {
        theoDiameter1 = 0.0;
        theoDiameter2 = 0.0;
        theoLength = 0.0;
        measDiameter1 = 0.0;
        measDiameter2 = 0.0;
        measLength = 0.0;

        inOutType = InOutTypeEnum.OUT;
        lengthAngleType = LengthAngleTypeEnum.Length;
    }

    /// <summary>
    /// Implements IClonable.
    /// </summary>
    /// <returns>A deep copy of this instance.</returns>
    public override object Clone()
    {
        return new ConstructedCone(this);
    }

    /// <summary>
    /// Implements IComparable.
    /// </summary>
    /// <param name="obj">The object to compare this instance to.</param>
    /// <returns>0 if the objects are equal, a non-zero value if they are not equal.</returns>
    public override int CompareTo(object obj)
    {
        if (obj is ConstructedCone)
        {
            // Base data must match first; -1 reports only inequality, not an ordering.
            if (base.CompareTo(obj) != 0)
                return -1;

            ConstructedCone other = obj as ConstructedCone;

            // Every size is compared within epsilon, and the two enum settings must match exactly.
            if (this.Type != other.Type ||
                Math.Abs(this.TheoDiameter1 - other.TheoDiameter1) > epsilon ||
                Math.Abs(this.TheoDiameter2 - other.TheoDiameter2) > epsilon ||
                Math.Abs(this.TheoLength - other.TheoLength) > epsilon ||
                Math.Abs(this.MeasDiameter1 - other.MeasDiameter1) > epsilon ||
                Math.Abs(this.MeasDiameter2 - other.MeasDiameter2) > epsilon ||
                Math.Abs(this.MeasLength - other.MeasLength) > epsilon ||
                this.InOutType != other.InOutType ||
                this.LengthAngleType != other.LengthAngleType)
            {
                return -1;
            }

            return 0;
        }

        // A null or a feature of another type is never equal.
        return -1;
    }

    /// <summary>
    /// Assigns member variables using a PCDLRN.Command (the actual constructed cone data type
    /// defines what type of constructed cone is actually being read into the class).
    /// </summary>
    /// <param name="cmd">The PCDLRN.Command to read constructed cone data from.</param>
    /// <returns>true if data is successfully read, false otherwise.</returns>
    public override bool FromPcdmisCommand(Command cmd)
    {
        // Only the cast cone sets a construction method; for the other cone types the current
        // ConstructedMethod is left as it was.
        if (cmd.Type == OBTYPE.CONST_BFRE_CONE)
            Type = ConstructedConeTypeEnum.CONST_BFRE_CONE;
        else if (cmd.Type == OBTYPE.CONST_BF_CONE)
            Type = ConstructedConeTypeEnum.CONST_BF_CONE;
        else if (cmd.Type == OBTYPE.CONST_PROJ_CONE)
            Type = ConstructedConeTypeEnum.CONST_PROJ_CONE;
        else if (cmd.Type == OBTYPE.CONST_REV_CONE)
            Type = ConstructedConeTypeEnum.CONST_REV_CONE;
        else if (cmd.Type == OBTYPE.CONST_CAST_CONE)
        {
            Type = ConstructedConeTypeEnum.CONST_CAST_CONE;
            ConstructedMethod = new CastMethod();
        }
        else
            return false;

        if (!base.FromPcdmisCommand(cmd))
            return false;

        // Diameters use field indexes 1 and 2 rather than 0, while length uses index 0 of the
        // coordinate field; writing back must use the same indexes.
        Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CONST_THEO_DIAMETER, 1), out theoDiameter1);
        Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CONST_THEO_DIAMETER, 2), out theoDiameter2);
        // The cone length is kept in the constructed coordinate field at index 0.
        Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CONSTRUCTED_THEO_COORD, 0), out theoLength);

        Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CONST_MEAS_DIAMETER, 1), out measDiameter1);
        Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CONST_MEAS_DIAMETER, 2), out measDiameter2);
        Double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_CONSTRUCTED_MEAS_COORD, 0), out measLength);

        InOutType = (InOutTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FLD_CONST_INOUT, 0);
        // The length/angle toggle is read from index 1 of FLD_CONST_RADANG, and the enum values
        // must line up with the toggle order.
        LengthAngleType = (LengthAngleTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FLD_CONST_RADANG, 1);

        return true;
    }

	/// <summary>
	/// Assigns values to a supported type of PCDLRN.Command containing
	/// constructed cone data.
	/// </summary>
	/// <param name="cmdPcdmis">The PCDLRN.Command to assign member variable values to.
	///
	/// Supported Types:
	/// OBTYPE.CONST_BFRE_CONE
	/// OBTYPE.CONST_BF_CONE
	/// OBTYPE.CONST_PROJ_CONE
	/// OBTYPE.CONST_REV_CONE
	/// OBTYPE.CONST_CAST_CONE
	/// </param>
	/// <returns>true if data is successfully converted, false otherwise.</returns>
	public override bool ToPcdmisCommand(ref Command cmdPcdmis)
    {
        // Unsupported command types are rejected before any field is written.
        if (!SupportedCommandTypes.Contains(cmdPcdmis.Type))
            return false;

        if (!base.ToPcdmisCommand(ref cmdPcdmis))
            return false;

        // Indexes mirror FromPcdmisCommand so a value read back lands in the same property.
        // ToString uses the current culture.
        cmdPcdmis.PutText(TheoDiameter1.ToString(), ENUM_FIELD_TYPES.FLD_CONST_THEO_DIAMETER, 1);
        cmdPcdmis.PutText(TheoDiameter2.ToString(), ENUM_FIELD_TYPES.FLD_CONST_THEO_DIAMETER, 2);
        cmdPcdmis.PutText(TheoLength.ToString(), ENUM_FIELD_TYPES.FLD_CONSTRUCTED_THEO_COORD, 0);

        cmdPcdmis.PutText(MeasDiameter1.ToString(), ENUM_FIELD_TYPES.FLD_CONST_MEAS_DIAMETER, 1);
        cmdPcdmis.PutText(MeasDiameter2.ToString(), ENUM_FIELD_TYPES.FLD_CONST_MEAS_DIAMETER, 2);
        cmdPcdmis.PutText(MeasLength.ToString(), ENUM_FIELD_TYPES.FLD_CONSTRUCTED_MEAS_COORD, 0);

        cmdPcdmis.SetToggleString((int)InOutType, ENUM_FIELD_TYPES.FLD_CONST_INOUT, 0);
        cmdPcdmis.SetToggleString((int)LengthAngleType, ENUM_FIELD_TYPES.FLD_CONST_RADANG, 1);

        // Toggle 2 marks user-defined theoreticals and toggle 1 clears the mark.
        cmdPcdmis.SetToggleString((UserDefinedTheos ? (int)ONOFF.ON : (int)ONOFF.OFF),
            ENUM_FIELD_TYPES.FLD_USER_DEFINED_THEORETICALS, 0);

        return true;
    }
    /// <summary>
    /// Creates a PCDLRN.Command from cone feature that exists in the schema version
    /// of the part data facet.  Calls ToPcdmisCommand() after creating the command
    /// to assign the feature data to the command.
    /// </summary>
    /// <param name="partProgram">The PartProgram to create the command in.
    /// (PC-DMIS part program stored in the PCDMIS Runtime Server).</param>
    /// <returns>The converted PCDLRN.Command on success, null otherwise.</returns>
    public override Command CreateCommand(PartProgram partProgram)
    {
        // A disabled feature is skipped only when AddOnlyIfEnabled is also set.
        if(this.Disabled && this.AddOnlyIfEnabled)
        {
            return null;
        }

        this.PartProgram = partProgram;

        Command cmd = null;

        if (Type == ConstructedConeTypeEnum.CONST_BFRE_CONE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_BFRE_CONE, true);
        else if (Type == ConstructedConeTypeEnum.CONST_BF_CONE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_BF_CONE, true);
        else if (Type == ConstructedConeTypeEnum.CONST_PROJ_CONE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_PROJ_CONE, true);
        else if (Type == ConstructedConeTypeEnum.CONST_REV_CONE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_REV_CONE, true);
        else if (Type == ConstructedConeTypeEnum.CONST_CAST_CONE)
            cmd = partProgram.Commands.Add(OBTYPE.CONST_CAST_CONE, true);

        // cmd stays null when Type matches no branch, and null is then returned with nothing added
        // to the program.
        if (cmd != null)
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
