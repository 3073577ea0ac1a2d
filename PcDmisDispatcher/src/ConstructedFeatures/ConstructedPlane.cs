/*
 * Maps between PCDLRN constructed plane commands and an editable plane feature object.
 * FromPcdmisCommand turns the command's OBTYPE into a plane Type, attaches a construction method
 * object for some types, lets the base class read the shared fields, and then reads the display
 * toggle. CreateCommand goes the other way: it adds a command whose OBTYPE matches Type and fills
 * it through ToPcdmisCommand, which checks the type against SupportedCommandTypes before the base
 * class and this class write their fields. Type and DisplayType are the only state added over the
 * base feature, and both take part in copying and comparison.
 */
using PcDmisDispatcher.ConstructedMethods;
using PCDLRN;
using System.Collections.Generic;
using System.Dynamic;

namespace PcDmisDispatcher.ConstructedFeatures
{
    public class ConstructedPlane : ConstructedFeature
    {

        /// <summary>
        /// Selects the plane construction. FromPcdmisCommand sets it from the command type and
        /// CreateCommand maps it back to an OBTYPE, so each of the eleven values pairs with one
        /// OBTYPE in both directions.
        /// </summary>
        public Enum.ConstructedPlaneTypeEnum Type
        {
            get
            {
                return type;
            }
            set
            {
                type = value;
            }
        }
        /// <summary>
        /// Read from and written to the command's FT_PLANE_OPTION_PLANE_UVECTOR toggle as a raw
        /// integer cast, so its numeric values must line up with that toggle's values.
        /// </summary>
        public Enum.ConstructedPlaneDisplayTypeEnum DisplayType
        {
            get
            {
                return displayType;
            }
            set
            {
                displayType = value;
            }
        }

        /// <summary>
        /// A new list is built on each read. ToPcdmisCommand uses it to refuse commands of any
        /// other type, and it holds the same eleven OBTYPEs that FromPcdmisCommand and
        /// CreateCommand handle.
        /// </summary>
        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>
            {
              OBTYPE.OBT_PLANE_TRANSLATED,
              OBTYPE.OBT_PLANE_BESTFIT_A,
              OBTYPE.OBT_PLANE_BESTFIT_B,
              OBTYPE.OBT_PLANE_REV,
              OBTYPE.OBT_PLANE_MID,
              OBTYPE.OBT_PLANE_PROJECT_POINT,
              OBTYPE.OBT_PLANE_OFFSET,
              OBTYPE.OBT_PLANE_ALIGN,
              OBTYPE.OBT_PLANE_PERICULAR_REPLANE,
              OBTYPE.OBT_PLANE_PARALLEL_REPLANE,
              OBTYPE.OBT_PLANE_BY_THREE_POINTS
            };

        public ConstructedPlane():base()
        {
            displayType = Enum.ConstructedPlaneDisplayTypeEnum.None;
        }

        /// <summary>
        /// The bool from FromPcdmisCommand is ignored, so an unsupported command leaves Type at its
        /// field default CONST_BFRE_PLANE and sets no method here.
        /// </summary>
        public ConstructedPlane(Command cmd) : base()
        {
            displayType = Enum.ConstructedPlaneDisplayTypeEnum.None;
            FromPcdmisCommand(cmd);
        }

        /// <summary>
        /// base(feature) copies the shared feature state before the plane-specific Type and
        /// DisplayType are copied.
        /// </summary>
        public ConstructedPlane(ConstructedPlane feature) : base(feature)
        {
            Type = feature.Type;
            DisplayType = feature.DisplayType;
        }

        public override object Clone()
        {
            return new ConstructedPlane(this);
        }

        /// <summary>
        /// Works as an equality test, not an ordering. It returns 0 only when obj is a
        /// ConstructedPlane (null fails the is test), the base comparison gives 0, and Type and
        /// DisplayType match. Every other case gives -1, never a positive value.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is not ConstructedPlane)
                return -1;

            if (base.CompareTo(obj) != 0)
                return -1;

            ConstructedPlane other = obj as ConstructedPlane;
            if (Type != other.Type || DisplayType != other.DisplayType)
                return -1;

            return 0;
        }

        /// <summary>
        /// Example: an OBT_PLANE_OFFSET command sets Type to CONST_OFF_PLANE and ConstructedMethod
        /// to a PlaneOffsetMethod, then the base class reads the shared fields, then DisplayType
        /// comes from toggle index 0. The reverse, mid, cast, perpendicular, parallel and
        /// three-point types set no ConstructedMethod here.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            // Type of plane
            if (cmd.Type == OBTYPE.OBT_PLANE_TRANSLATED)
            {
                Type = Enum.ConstructedPlaneTypeEnum.CONST_TRANSLATED_PLANE;
                ConstructedMethod = new PlaneTranslatedMethod();
            }
            else if (cmd.Type == OBTYPE.OBT_PLANE_BESTFIT_A) 
            {
                Type = Enum.ConstructedPlaneTypeEnum.CONST_BFRE_PLANE;
                ConstructedMethod = new BestFitMethod();
            }
            else if (cmd.Type == OBTYPE.OBT_PLANE_BESTFIT_B)
            {
                Type = Enum.ConstructedPlaneTypeEnum.CONST_BF_PLANE;
                ConstructedMethod = new BestFitMethod();
            }
            else if (cmd.Type == OBTYPE.OBT_PLANE_REV)
            {
                Type = Enum.ConstructedPlaneTypeEnum.CONST_REV_PLANE;
            }
            else if (cmd.Type == OBTYPE.OBT_PLANE_MID)
            {
                Type = Enum.ConstructedPlaneTypeEnum.CONST_MID_PLANE;
            }
            else if (cmd.Type == OBTYPE.OBT_PLANE_PROJECT_POINT)
            {
                Type = Enum.ConstructedPlaneTypeEnum.CONST_CAST_PLANE;
            }
            else if (cmd.Type == OBTYPE.OBT_PLANE_OFFSET)
            {
                Type = Enum.ConstructedPlaneTypeEnum.CONST_OFF_PLANE;
                ConstructedMethod = new PlaneOffsetMethod();
            }
            else if (cmd.Type == OBTYPE.OBT_PLANE_ALIGN)
            {
                Type = Enum.ConstructedPlaneTypeEnum.CONST_ALN_PLANE;
                ConstructedMethod = new AlignmentMethod();
            }
            else if (cmd.Type == OBTYPE.OBT_PLANE_PERICULAR_REPLANE)
            {
                Type = Enum.ConstructedPlaneTypeEnum.CONST_PRTO_PLANE;
            }
            else if (cmd.Type == OBTYPE.OBT_PLANE_PARALLEL_REPLANE)
            {
                Type = Enum.ConstructedPlaneTypeEnum.CONST_PLTO_PLANE;
            }
            else if (cmd.Type == OBTYPE.OBT_PLANE_BY_THREE_POINTS)
            {
                Type = Enum.ConstructedPlaneTypeEnum.CONST_HIPNT_PLANE;
            }
            else return false;

            // Type and ConstructedMethod are already assigned at this point, so a failing base
            // read returns false with them changed and DisplayType left as it was.
            if (!base.FromPcdmisCommand(cmd))
                return false;

            DisplayType = (Enum.ConstructedPlaneDisplayTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FT_PLANE_OPTION_PLANE_UVECTOR, 0); ;
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmdPcdmis)
        {

            // The type is checked before the base write, so a command of another kind is left
            // untouched.
            if(!SupportedCommandTypes.Contains(cmdPcdmis.Type))
                return false;

            if (!base.ToPcdmisCommand(ref cmdPcdmis))
                return false;

            cmdPcdmis.SetToggleString((int)DisplayType, ENUM_FIELD_TYPES.FT_PLANE_OPTION_PLANE_UVECTOR);
            // The theo toggle is always written once the base write succeeds: ON when
            // UserDefinedTheos is set, OFF otherwise.
            cmdPcdmis.SetToggleString(UserDefinedTheos ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.FT_THEO_COMMAND);
            return true;
        }

        /// <summary>
        /// Returns null when the feature is disabled and AddOnlyIfEnabled is set, or when Type
        /// matches no branch. PartProgram is stored before the command is added so the write step
        /// can use it.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            if (Disabled && AddOnlyIfEnabled)
                return null;

            PartProgram = partProgram;

            Command cmdPcdmisPlane = null;

            // Translated plane
            if (Type == Enum.ConstructedPlaneTypeEnum.CONST_TRANSLATED_PLANE)
                cmdPcdmisPlane = partProgram.Commands.Add(OBTYPE.OBT_PLANE_TRANSLATED, true);

            // Best fit A
            else if(Type == Enum.ConstructedPlaneTypeEnum.CONST_BFRE_PLANE)
                cmdPcdmisPlane = partProgram.Commands.Add(OBTYPE.OBT_PLANE_BESTFIT_A, true);

            // Best fit B
            else if (Type == Enum.ConstructedPlaneTypeEnum.CONST_BF_PLANE)
                cmdPcdmisPlane = partProgram.Commands.Add(OBTYPE.OBT_PLANE_BESTFIT_B, true);

            // Reverse
            else if(Type == Enum.ConstructedPlaneTypeEnum.CONST_REV_PLANE)
                cmdPcdmisPlane = partProgram.Commands.Add(OBTYPE.OBT_PLANE_REV, true);

            // Mid
            else if(Type == Enum.ConstructedPlaneTypeEnum.CONST_MID_PLANE)
                cmdPcdmisPlane = partProgram.Commands.Add(OBTYPE.OBT_PLANE_MID, true);

            // Cast
            else if(Type == Enum.ConstructedPlaneTypeEnum.CONST_CAST_PLANE)
                cmdPcdmisPlane = partProgram.Commands.Add(OBTYPE.OBT_PLANE_PROJECT_POINT, true);

            // Offset
            else if(Type == Enum.ConstructedPlaneTypeEnum.CONST_OFF_PLANE)
                cmdPcdmisPlane = partProgram.Commands.Add(OBTYPE.OBT_PLANE_OFFSET, true);

            // Alignment
            else if(Type == Enum.ConstructedPlaneTypeEnum.CONST_ALN_PLANE)
                cmdPcdmisPlane = partProgram.Commands.Add(OBTYPE.OBT_PLANE_ALIGN, true);

            // Projected
            else if(Type == Enum.ConstructedPlaneTypeEnum.CONST_PRTO_PLANE)
                cmdPcdmisPlane = partProgram.Commands.Add(OBTYPE.OBT_PLANE_PERICULAR_REPLANE, true);

            // Parallel
            else if(Type == Enum.ConstructedPlaneTypeEnum.CONST_PLTO_PLANE)
                cmdPcdmisPlane = partProgram.Commands.Add(OBTYPE.OBT_PLANE_PARALLEL_REPLANE, true);

            // High point angle
            else if(Type == Enum.ConstructedPlaneTypeEnum.CONST_HIPNT_PLANE)
                cmdPcdmisPlane = partProgram.Commands.Add(OBTYPE.OBT_PLANE_BY_THREE_POINTS, true);

            // Do common stuff
            if (cmdPcdmisPlane != null && !ToPcdmisCommand(ref cmdPcdmisPlane))
            {
                // A command that fails to fill is removed from the part program again, so the
                // caller gets null and no half-filled command is left behind.
                cmdPcdmisPlane.Remove();
                cmdPcdmisPlane = null;
            }

            // Return result
            return cmdPcdmisPlane;
        }

        /// <summary>
        /// Stores the id map on the feature and then runs the single-argument overload, so the map
        /// is in place while ToPcdmisCommand runs.
        /// </summary>
        public override Command CreateCommand(PartProgram _partProgram,  Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;

            return CreateCommand(_partProgram);
        }

        #region Members

        /// <summary>
        /// This is the starting type for the parameterless constructor and for a command that
        /// FromPcdmisCommand does not support.
        /// </summary>
        private Enum.ConstructedPlaneTypeEnum type = Enum.ConstructedPlaneTypeEnum.CONST_BFRE_PLANE;
        private Enum.ConstructedPlaneDisplayTypeEnum displayType = Enum.ConstructedPlaneDisplayTypeEnum.None;

        #endregion
    }
}
