/*
 * Describes an angle dimension on top of LegacyDimension. It adds a 2D or 3D type, a to or from
 * setting, a supplemental flag and a relationship. The angle fields are read and written only
 * after the base conversion succeeds, and CreateCommand chooses a 2D or 3D command type from the
 * dimensional type before filling the new command. The relationship is stored and copied, but the
 * command conversion and CompareTo never use it.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;
using System.Collections.Generic;

namespace PcDmisDispatcher.GDT
{
    /// <summary>
    /// Angle dimension built on LegacyDimension; the dimensional type decides whether a 2D or a 3D
    /// angle command is created.
    /// </summary>
    public class LegacyAngle : LegacyDimension
    {
        /// <summary>
        /// The field initializers and the constructors both set the same defaults: two-dimensional,
        /// to feature, and TO.
        /// </summary>
        private LegacySizeDimensionalTypeEnum dimensionalType = LegacySizeDimensionalTypeEnum.TwoDimensional;
        public LegacySizeDimensionalTypeEnum DimensionalType { get => dimensionalType; set => dimensionalType = value; }

        private LegacySizeDimensionRelationshipEnum relationship = LegacySizeDimensionRelationshipEnum.ToFeature;
        public LegacySizeDimensionRelationshipEnum Relationship { get => relationship; set => relationship = value; }

        private LegacySizeDimensionToOrFromEnum toOrFrom = LegacySizeDimensionToOrFromEnum.TO;
        public LegacySizeDimensionToOrFromEnum ToOrFrom { get => toOrFrom; set => toOrFrom = value; }

        private bool supplementalAngle;
        public bool SupplementalAngle { get => supplementalAngle; set => supplementalAngle = value; }

        /// <summary>
        /// A new list is built on each access, so changing it does not affect later reads.
        /// </summary>
        public override List<OBTYPE> SupportedCommandTypes =>
            new List<OBTYPE>() { OBTYPE.DIMENSION_3D_ANGLE, OBTYPE.DIMENSION_2D_ANGLE };

        public LegacyAngle()
        {
            this.dimensionalType = LegacySizeDimensionalTypeEnum.TwoDimensional;
            this.relationship = LegacySizeDimensionRelationshipEnum.ToFeature;
            this.toOrFrom = LegacySizeDimensionToOrFromEnum.TO;
        }

        /// <summary>
        /// The base copy runs first, then the four angle fields are copied, including the
        /// relationship.
        /// </summary>
        public LegacyAngle(LegacyAngle angleDim) : base(angleDim)
        {
            this.dimensionalType = angleDim.DimensionalType;
            this.relationship = angleDim.Relationship;
            this.toOrFrom = angleDim.ToOrFrom;
            this.supplementalAngle = angleDim.SupplementalAngle;
        }

        /// <summary>
        /// The defaults are set before reading, so fields the read does not reach keep them.
        /// </summary>
        public LegacyAngle(Command cmd)
        {
            this.dimensionalType = LegacySizeDimensionalTypeEnum.TwoDimensional;
            this.relationship = LegacySizeDimensionRelationshipEnum.ToFeature;
            this.toOrFrom = LegacySizeDimensionToOrFromEnum.TO;
            FromPcdmisCommand(cmd);
        }

        /// <summary>
        /// Angle-specific fields are read only after the base accepts the command.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            if (base.FromPcdmisCommand(cmd))
            {
                // The toggle value is cast straight to the enum, so its integers must match the
                // toggle order that ToPcdmisCommand writes back through SetToggleString.
                this.dimensionalType = (LegacySizeDimensionalTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.LINE_TYPE_FIELD, 0);

                DimensionCmd dimCmd = cmd.DimensionCommand;
                // The stored integer is cast to the enum without a range check.
                this.toOrFrom = (LegacySizeDimensionToOrFromEnum)dimCmd.Angle2DToFrom;
                // Only a value of exactly 1 counts as supplemental.
                this.supplementalAngle = dimCmd.Angle2DSupplemental == 1 ? true : false;

                return true;
            }
            return false;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            // When the base write fails, no angle field is written and the method returns false.
            if (base.ToPcdmisCommand(ref cmd))
            {
                DimensionCmd dimCmd = cmd.DimensionCommand;
                // The enum's integer value is written as the toggle index, which mirrors the cast
                // in FromPcdmisCommand.
                cmd.SetToggleString((int)this.dimensionalType, ENUM_FIELD_TYPES.LINE_TYPE_FIELD, 0);

                dimCmd.Angle2DToFrom = (int)this.toOrFrom;
                // Off is written as -1, not 0; reading treats anything other than 1 as false.
                dimCmd.Angle2DSupplemental = this.supplementalAngle ? 1 : -1;

                return true;
            }
            return false;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            // No command is added and PartProgram is left unchanged when the dimension is disabled
            // and AddOnlyIfEnabled is set.
            if (this.Disabled && this.AddOnlyIfEnabled)
            {
                return null;
            }

            this.PartProgram = partProgram;

            Command newCmd = null;

            // Any dimensional type other than ThreeDimensional produces a 2D angle command.
            newCmd = partProgram.Commands.Add(this.dimensionalType == LegacySizeDimensionalTypeEnum.ThreeDimensional ?
                OBTYPE.DIMENSION_3D_ANGLE : OBTYPE.DIMENSION_2D_ANGLE, true);

            // The result of ToPcdmisCommand is not checked, so the new command is returned even if
            // filling it returns false.
            if (newCmd != null)
            {
                this.ToPcdmisCommand(ref newCmd);
            }

            return newCmd;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // The ID map is stored before the call is passed on, so the base conversion can use it
            // while the command is filled.
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        /// <summary>
        /// The base comparison is checked first; the angle fields must also match for 0. Returns
        /// only 0 or -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is LegacyAngle)
            {
                LegacyAngle temp = obj as LegacyAngle;
                if (
                    base.CompareTo(obj) != 0
                    || this.dimensionalType != temp.DimensionalType
                    || this.supplementalAngle != temp.SupplementalAngle
                    || this.toOrFrom != temp.ToOrFrom
                    )
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            return -1;
        }

        /// <summary>
        /// The clone is built through the copy constructor, so the base fields and the angle fields
        /// are both copied.
        /// </summary>
        public override object Clone() { return new LegacyAngle(this); }
    }
}
