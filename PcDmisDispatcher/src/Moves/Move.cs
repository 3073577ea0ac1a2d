using JsonConverterFromStream;
using System;
using System.Collections.Generic;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using Newtonsoft.Json.Linq;

namespace PcDmisDispatcher.Moves
{
    public class Move : Features.Element
    {
        #region Properties

        private MoveType type;
        public MoveType Type
        {
            get { return type; }
            set { type = value; }
        }

        /// <summary>
        /// Holds the ROTAB rotation angle. For MOVE_ALL it instead carries the FTYPE_FEED_RATE
        /// field, and both uses go through RotateAngle.
        /// </summary>
        private double rotateAngle;

        /// <summary>
        /// Target of a NORMAL-mode MOVE_PNT and offset of a MOVE_INC. It stays null until one of
        /// those is read or the property is set, and writing either kind dereferences it.
        /// </summary>
        private Point point;
        public Point Point
        {
            get { return point; }
            set { point = value; }
        }

        /// <summary>
        /// When true, a NORMAL MOVE_PNT is written from the three expression strings instead of
        /// from point. FromPcdmisCommand never sets this flag or the strings.
        /// </summary>
        public bool UseExpression { get; set; }

        public string ExpressionX { get; set; }

        public string ExpressionY { get; set; }

        public string ExpressionZ { get; set; }

        /// <summary>
        /// Defaults to NORMAL, so a MOVE_PNT built in code writes coordinates unless it is switched
        /// to RELEARN.
        /// </summary>
        private NormalRelearnModeEnum norm_Relearn_mode = NormalRelearnModeEnum.NORMAL;
        public NormalRelearnModeEnum Norm_Relearn_mode
        {
            get { return norm_Relearn_mode; }
            set { norm_Relearn_mode = value; }
        }

        public double RotateAngle
        {
            get { return rotateAngle; }
            set { rotateAngle = value; }
        }

        private RotationTypeEnum rotateType = RotationTypeEnum.CLOCKWISE;
        public RotationTypeEnum RotateType
        {
            get { return rotateType; }
            set { rotateType = value; }
        }

        /// <summary>
        /// One corner of the exclusion zone, paired with CornerPoint2. Both corners are read and
        /// written only while useExclusionZone is true.
        /// </summary>
        private Point cornerPoint1;
        public Point CornerPoint1
        {
            get { return cornerPoint1; }
            set { cornerPoint1 = value; }
        }

        private Point cornerPoint2;
        public Point CornerPoint2
        {
            get { return cornerPoint2; }
            set { cornerPoint2 = value; }
        }

        /// <summary>
        /// Read as true only when the command's FTYPE_USE_WORKING_ROBOT_VR text is exactly "ON".
        /// The comparison is case-sensitive.
        /// </summary>
        private bool useExclusionZone;
        public bool UseExclusionZone
        {
            get { return useExclusionZone; }
            set { useExclusionZone = value; }
        }

        // All Move
        private Point xYZValue;
        public Point XYZValue
        {
            get { return xYZValue; }
            set { xYZValue = value; }
        }

        /// <summary>
        /// Filled from the FTYPE_XU, FTYPE_YV and FTYPE_ZW fields of a MOVE_ALL command. Its X, Y
        /// and Z hold those three values rather than a position.
        /// </summary>
        private Point iJKValue;
        public Point IJKValue
        {
            get { return iJKValue; }
            set { iJKValue = value; }
        }

        /// <summary>
        /// Raw FTYPE_PR_TP text of a MOVE_ALL command, kept as a string and compared by plain
        /// string equality.
        /// </summary>
        private string tipValue;
        public string TipValue
        {
            get { return tipValue; }
            set { tipValue = value; }
        }

        /// <summary>
        /// For MOVE_CLEARPOINT both conversion methods fall through to their final false result.
        /// Only CreateCommand has a branch for it.
        /// </summary>
        public override List<PCDLRN.OBTYPE> SupportedCommandTypes
        {
            get
            {
                return new List<PCDLRN.OBTYPE>
                {
                    PCDLRN.OBTYPE.MOVE_ALL, PCDLRN.OBTYPE.MOVE_CIR, PCDLRN.OBTYPE.MOVE_CLEARPLANE, PCDLRN.OBTYPE.MOVE_EXCLUSIVE,
                    PCDLRN.OBTYPE.MOVE_INC, PCDLRN.OBTYPE.MOVE_MACH, PCDLRN.OBTYPE.MOVE_PNT, PCDLRN.OBTYPE.MOVE_ROTAB,
                    PCDLRN.OBTYPE.MOVE_SYNC, PCDLRN.OBTYPE.MOVE_CLEARPOINT
                };
            }
        }
        #endregion

        #region Constructors

        public Move() { }

        /// <summary>
        /// Type comes only from FromPcdmisCommand. For a command type without a branch, the new
        /// object ends up as MOVE_ALL with no fields read.
        /// </summary>
        public Move(PCDLRN.Command cmd)
        {
            FromPcdmisCommand(cmd);
        }

        #endregion

        #region Methods

        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {
            if (cmd.Type == PCDLRN.OBTYPE.MOVE_PNT)
            {
                type = MoveType.MOVE_POINT;
                // The toggle index is cast straight to the enum, which relies on the enum's values
                // lining up with the toggle's indices.
                norm_Relearn_mode = (NormalRelearnModeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FTYPE_NORM_RELEARN_MODE, 0);
                // In RELEARN mode no coordinates are read, so point keeps its previous value,
                // which is null on a freshly constructed object.
                if(norm_Relearn_mode == NormalRelearnModeEnum.NORMAL)
                {
                    point = new Point();
                    point.X = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_X, 0));
                    point.Y = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_Y, 0));
                    point.Z = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_Z, 0));
                }
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_INC)
            {
                type = MoveType.MOVE_INCREMENT;
                point = new Point();
                point.X = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_X, 0));
                point.Y = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_Y, 0));
                point.Z = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_Z, 0));
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_CIR)
            {
                // Circular, sync and clear-plane moves carry no fields in this class, so only Type
                // is recorded and true is returned.
                type = MoveType.MOVE_CIRCULAR;
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_ROTAB)
            {
                type = MoveType.MOVE_ROTAB;
                rotateAngle = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_ROTATE_ANGLE, 0));
                // The direction toggle index is cast to RotationTypeEnum the same way, and
                // ToPcdmisCommand writes the enum's integer value back.
                rotateType = (RotationTypeEnum)(cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FTYPE_MOVE_DIRECTION, 0));
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_SYNC)
            {
                type = MoveType.MOVE_SYNC;
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_CLEARPLANE)
            {
                type = MoveType.MOVE_CLEARPLANE;
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_EXCLUSIVE)
            {
                type = MoveType.MOVE_EXCLUSIVE;
                var useExclusionZoneValue = cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_USE_WORKING_ROBOT_VR, 0);
                // Only the exact text "ON" turns the zone on. Any other text turns it off and
                // leaves both corner points untouched.
                useExclusionZone = useExclusionZoneValue == "ON";
                if(useExclusionZone)
                {
                    cornerPoint1 = new Point();
                    cornerPoint2 = new Point();
                    cornerPoint1.X = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_X_CORNER_1, 0));
                    cornerPoint1.Y = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_Y_CORNER_1, 0));
                    cornerPoint1.Z = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_Z_CORNER_1, 0));
                    cornerPoint2.X = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_X_CORNER_2, 0));
                    cornerPoint2.Y = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_Y_CORNER_2, 0));
                    cornerPoint2.Z = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_Z_CORNER_2, 0));
                }
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_ALL)
            {
                type = MoveType.MOVE_ALL;
                xYZValue = new Point();
                iJKValue = new Point();
                tipValue = cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_PR_TP, 0);
                xYZValue.X = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_X, 0));
                xYZValue.Y = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_Y, 0));
                xYZValue.Z = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_Z, 0));
                iJKValue.X = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_XU, 0));
                iJKValue.Y = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_YV, 0));
                iJKValue.Z = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_ZW, 0));
                // The feed rate is stored in rotateAngle, which is where ToPcdmisCommand and
                // CompareTo look for it on MOVE_ALL.
                rotateAngle = Convert.ToDouble(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_FEED_RATE, 0));
                return true;
            }
            // Types without a branch, MOVE_CLEARPOINT among them, leave Type as MOVE_ALL and
            // report false.
            type = MoveType.MOVE_ALL;
            return false;
        }

        /// <summary>
        /// Branches on the command's own type, not on this object's Type, and overwrites Type to
        /// match it. As a precondition, the fields that kind writes must be set first. Point must
        /// be non-null for MOVE_INC and for a NORMAL MOVE_PNT without expressions. Both corners
        /// must be non-null when the exclusion zone is on. tipValue, xYZValue and iJKValue must be
        /// non-null for MOVE_ALL.
        /// </summary>
        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {
            if (cmd.Type == PCDLRN.OBTYPE.MOVE_PNT)
            {
                type = MoveType.MOVE_POINT;
                if (norm_Relearn_mode == NormalRelearnModeEnum.NORMAL)
                {
                    // NORMAL is written here and RELEARN otherwise, the numbering that the reader
                    // casts back.
                    cmd.SetToggleString((int)NormalRelearnModeEnum.NORMAL, PCDLRN.ENUM_FIELD_TYPES.FTYPE_NORM_RELEARN_MODE, 0);
                    // Expressions replace the literal coordinates completely, so point is not
                    // touched on this path and may be null.
                    if (UseExpression)
                    {
                        cmd.SetExpression(ExpressionX, PCDLRN.ENUM_FIELD_TYPES.FTYPE_X, 0);
                        cmd.SetExpression(ExpressionY, PCDLRN.ENUM_FIELD_TYPES.FTYPE_Y, 0);
                        cmd.SetExpression(ExpressionZ, PCDLRN.ENUM_FIELD_TYPES.FTYPE_Z, 0);
                    }
                    else
                    {
                        cmd.PutText(point.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_X, 0);
                        cmd.PutText(point.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_Y, 0);
                        cmd.PutText(point.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_Z, 0);
                    }
                }
                else
                {
                    // RELEARN writes only the toggle, and no coordinate fields are sent.
                    cmd.SetToggleString((int)NormalRelearnModeEnum.RELEARN, PCDLRN.ENUM_FIELD_TYPES.FTYPE_NORM_RELEARN_MODE, 0);
                }
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_INC)
            {
                type = MoveType.MOVE_INCREMENT;
                cmd.PutText(point.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_X, 0);
                cmd.PutText(point.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_Y, 0);
                cmd.PutText(point.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_Z, 0);
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_CIR)
            {
                type = MoveType.MOVE_CIRCULAR;
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_ROTAB)
            {
                type = MoveType.MOVE_ROTAB;
                // The angle is written as current-culture text. The direction is written as the
                // enum's integer value, the same numbering FromPcdmisCommand casts back.
                cmd.PutText(rotateAngle.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_ROTATE_ANGLE, 0);
                cmd.SetToggleString((int)rotateType, PCDLRN.ENUM_FIELD_TYPES.FTYPE_MOVE_DIRECTION, 0);
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_SYNC)
            {
                type = MoveType.MOVE_SYNC;
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_CLEARPLANE)
            {
                type = MoveType.MOVE_CLEARPLANE;
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_EXCLUSIVE)
            {
                type = MoveType.MOVE_EXCLUSIVE;
                if (useExclusionZone)
                {
                    // Toggle index 2 is written when the zone is in use and 1 otherwise. The
                    // reader tests this field's text for "ON", so writing and reading use
                    // different forms of the same field.
                    cmd.SetToggleString(2, PCDLRN.ENUM_FIELD_TYPES.FTYPE_USE_WORKING_ROBOT_VR, 0);
                    cmd.PutText(cornerPoint1.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_X_CORNER_1, 0);
                    cmd.PutText(cornerPoint1.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_Y_CORNER_1, 0);
                    cmd.PutText(cornerPoint1.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_Z_CORNER_1, 0);
                    cmd.PutText(cornerPoint2.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_X_CORNER_2, 0);
                    cmd.PutText(cornerPoint2.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_Y_CORNER_2, 0);
                    cmd.PutText(cornerPoint2.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_Z_CORNER_2, 0);
                }
                else
                {
                    cmd.SetToggleString(1, PCDLRN.ENUM_FIELD_TYPES.FTYPE_USE_WORKING_ROBOT_VR, 0);
                }
                return true;
            }
            else if (cmd.Type == PCDLRN.OBTYPE.MOVE_ALL)
            {
                type = MoveType.MOVE_ALL;
                // The feed rate written below comes from rotateAngle, matching where
                // FromPcdmisCommand stored it.
                cmd.PutText(tipValue.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_PR_TP, 0);
                cmd.PutText(xYZValue.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_X, 0);
                cmd.PutText(xYZValue.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_Y, 0);
                cmd.PutText(xYZValue.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_Z, 0);
                cmd.PutText(iJKValue.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_XU, 0);
                cmd.PutText(iJKValue.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_YV, 0);
                cmd.PutText(iJKValue.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_ZW, 0);
                cmd.PutText(rotateAngle.ToString(), PCDLRN.ENUM_FIELD_TYPES.FTYPE_FEED_RATE, 0);
                return true;
            }
            // Types without a branch, MOVE_CLEARPOINT among them, leave Type as MOVE_POINT and
            // report false.
            type = MoveType.MOVE_POINT;
            return false;
        }

        /// <summary>
        /// Maps Type to the matching OBTYPE, adds that command, and then fills it through
        /// ToPcdmisCommand. PartProgram is assigned before anything is added. A Type outside the
        /// listed values throws NotSupportedException before any command is added. The result of
        /// ToPcdmisCommand is ignored, so a MOVE_CLEARPOINT command is returned as added, with no
        /// fields written by this class.
        /// </summary>
        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram)
        {
            PartProgram = partProgram;
            PCDLRN.Command cmd = null;
            if (type == MoveType.MOVE_POINT)
            {
                cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MOVE_PNT, true);
            }
            else if (type == MoveType.MOVE_INCREMENT)
            {
                cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MOVE_INC, true);
            }
            else if (type == MoveType.MOVE_CIRCULAR)
            {
                cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MOVE_CIR, true);
            }
            else if (type == MoveType.MOVE_ROTAB)
            {
                cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MOVE_ROTAB, true);
            }
            else if (type == MoveType.MOVE_SYNC)
            {
                cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MOVE_SYNC, true);
            }
            else if (type == MoveType.MOVE_CLEARPLANE)
            {
                cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MOVE_CLEARPLANE, true);
            }
            else if (type == MoveType.MOVE_EXCLUSIVE)
            {
                cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MOVE_EXCLUSIVE, true);
            }
            else if (type == MoveType.MOVE_ALL)
            {
                cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MOVE_ALL, true);
            }
            else if (type == MoveType.MOVE_CLEARPOINT)
            {
                cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MOVE_CLEARPOINT, true);
            }
            else
                throw new NotSupportedException();
            if (cmd != null)
            {
                ToPcdmisCommand(ref cmd);
            }

            return cmd;
        }

        /// <summary>
        /// Stores the id map in PcDmisToCruiserIdsMap and then builds the command exactly as the
        /// single-argument overload does.
        /// </summary>
        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram _partProgram, Dictionary<string, PCDLRN.Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        #endregion

        #region Interface Implementations

        /// <summary>
        /// Each Point goes through its own Clone, with ?. keeping a null point null. Enum, number
        /// and string fields are assigned directly.
        /// </summary>
        public override object Clone()
        {
            return new Move()
            {
                Type = this.type,
                Point = (Point)this.point?.Clone(),
                Norm_Relearn_mode = this.norm_Relearn_mode,
                RotateType = this.rotateType,
                RotateAngle = this.rotateAngle,
                UseExclusionZone = this.useExclusionZone,
                CornerPoint1 = (Point)this.cornerPoint1?.Clone(),
                CornerPoint2 = (Point)this.cornerPoint2?.Clone(),
                TipValue = this.tipValue,
                XYZValue = (Point)this.xYZValue?.Clone(),
                IJKValue = (Point)this.iJKValue?.Clone()
            };
        }

    
        /// <summary>
        /// Returns only 0 or -1, so it acts as an equality test rather than an ordering. Type must
        /// match first, and then each kind compares its own fields. Kinds without a branch below
        /// (circular, sync, clear plane, clear point) count as equal on Type alone.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is Move)
            {
                Move rhs = obj as Move;
                if (this.type != rhs.Type)
                    return -1;

                if(this.type == MoveType.MOVE_POINT)
                {
                    // The relearn mode must match. When this point is null, for example on a
                    // RELEARN move read from a command, the two moves count as equal whatever
                    // rhs.Point holds.
                    if(this.norm_Relearn_mode == rhs.Norm_Relearn_mode)
                    {
                        if(point != null)
                            return point.CompareTo(rhs.Point);
                        else
                            return 0;
                    }
                    return -1;

                }
                else if (type == MoveType.MOVE_INCREMENT)
                {
                    if(point.CompareTo(rhs.Point) == 0)
                    {
                        return 0;
                    }
                    return -1;
                }
                // FTYPE_MOVE_DIRECTION = Clockwise/Anti clockwise
                // FTYPE_ROTATE_ANGLE = Angle in number
                else if(type == MoveType.MOVE_ROTAB)
                {
                    // The direction must match exactly, while the angles only need to differ by
                    // less than epsilon. So 90 and 90.0000001 count as equal whenever epsilon is
                    // larger than 1e-7.
                    if(this.rotateType == rhs.RotateType && Math.Abs(this.rotateAngle - rhs.RotateAngle) < epsilon)
                    {
                        return 0;
                    }
                    return -1;
                }
                else if(type == MoveType.MOVE_EXCLUSIVE)
                {
                    if(this.useExclusionZone != rhs.UseExclusionZone)
                    {
                        return -1;
                    }
                    else if((this.cornerPoint1 != null && this.cornerPoint1.CompareTo(rhs.CornerPoint1) != 0) ||
                        (this.cornerPoint2 != null && this.cornerPoint2.CompareTo(rhs.cornerPoint2) != 0))
                    {
                        return -1;
                    }
                    return 0;
                }
                else if(type == MoveType.MOVE_ALL)
                {

                    // Unlike ROTAB, the stored feed rate is compared with exact ==, so any
                    // difference in the last digit gives -1. tipValue uses ordinal string
                    // equality, and xYZValue and iJKValue must be non-null on this side.
                    if (this.tipValue == rhs.tipValue && this.RotateAngle == rhs.RotateAngle &&
                        this.xYZValue.CompareTo(rhs.xYZValue) == 0 &&
                        this.iJKValue.CompareTo(rhs.iJKValue) == 0)
                    {
                        return 0;
                    }
                    return -1;
                }
                return 0;
                
            }
            return -1;
        }
        #endregion
    }
}
