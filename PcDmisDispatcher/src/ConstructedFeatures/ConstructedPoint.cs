/*
 * Maps PCDLRN constructed point commands to and from a point feature object whose only own state
 * is Type. FromPcdmisCommand picks Type from the command's OBTYPE, attaches a construction method
 * object for offset and vector-distance points, and hands the shared fields to the base class.
 * CreateCommand adds a command whose OBTYPE matches Type and fills it through ToPcdmisCommand,
 * which first checks the type against SupportedCommandTypes. Copying and comparison add Type to
 * what the base class handles.
 */
using System;
using PCDLRN;
using PcDmisDispatcher.ConstructedMethods;
using System.Collections.Generic;

namespace PcDmisDispatcher.ConstructedFeatures
{
    public class ConstructedPoint : ConstructedFeature
    {
        /// <summary>
        /// Selects the point construction. Each of the ten values maps to one OBTYPE in
        /// FromPcdmisCommand and back again in CreateCommand.
        /// </summary>
        public Enum.ConstructedPointTypeEnum Type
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
        /// A new list is built on each read, holding the same ten OBTYPEs that the two mapping
        /// methods handle. ToPcdmisCommand rejects any command whose type is not in it.
        /// </summary>
        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>
        {
            OBTYPE.OBT_POINT_POINT,
            OBTYPE.OBT_POINT_OFFSET_POINT,
            OBTYPE.OBT_POINT_PROJECT_POINT,
            OBTYPE.OBT_POINT_MIDPOINT,
            OBTYPE.OBT_POINT_SHADOW_POINT,
            OBTYPE.OBT_POINT_LINECUT_POINT,
            OBTYPE.OBT_POINT_CAST_POINT,
            OBTYPE.OBT_POINT_FEATURE_POINT,
            OBTYPE.OBT_POINT_FEELPOINT,
            OBTYPE.OBT_POINT_VECTOR_DISTANCE
        };

        /// <summary>
        /// new() gives the enum's zero value, so a point built without a command starts with
        /// whichever member has value zero.
        /// </summary>
        private Enum.ConstructedPointTypeEnum type = new();
    
        public ConstructedPoint() : base()
        {
        }

        /// <summary>
        /// The result of FromPcdmisCommand is ignored, so an unsupported command leaves Type at its
        /// zero default.
        /// </summary>
        public ConstructedPoint(Command cmd) : base()
        {
            FromPcdmisCommand(cmd);
        }

        /// <summary>
        /// base(feature) copies the shared state before Type is copied.
        /// </summary>
        public ConstructedPoint(ConstructedPoint feature) : base(feature)
        {
            Type = feature.Type;
        }

        public override object Clone()
        {
            return new ConstructedPoint(this);
        }

        /// <summary>
        /// Works as an equality test, not an ordering. It returns 0 only for a ConstructedPoint
        /// whose base comparison gives 0 and whose Type matches, and -1 in every other case,
        /// including null.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is not ConstructedPoint)
                return -1;

            if (base.CompareTo(obj) != 0)
                return -1;

            ConstructedPoint other = obj as ConstructedPoint;
            if (Type != other.Type)
                return -1;

            return 0;
        }

        /// <summary>
        /// Example: an OBT_POINT_VECTOR_DISTANCE command sets Type to CONST_VECT_DIST_POINT and
        /// attaches a PointVectorDistanceMethod before the base class reads the shared fields.
        /// Apart from offset, the other eight types set no ConstructedMethod here. Type is assigned
        /// before the base call, so it stays changed if that call fails.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            // Type of point
            if (cmd.Type == OBTYPE.OBT_POINT_POINT)
                Type = Enum.ConstructedPointTypeEnum.CONST_ORIG_POINT;
            else if (cmd.Type == OBTYPE.OBT_POINT_OFFSET_POINT)
            {
                Type = Enum.ConstructedPointTypeEnum.CONST_OFF_POINT;
                ConstructedMethod = new PointOffsetMethod();
            }
            else if(cmd.Type == OBTYPE.OBT_POINT_PROJECT_POINT)
                Type = Enum.ConstructedPointTypeEnum.CONST_PROJ_POINT;
            else if(cmd.Type == OBTYPE.OBT_POINT_MIDPOINT)
                Type = Enum.ConstructedPointTypeEnum.CONST_MID_POINT;
            else if (cmd.Type == OBTYPE.OBT_POINT_SHADOW_POINT)
                Type = Enum.ConstructedPointTypeEnum.CONST_DROP_POINT;
            else if (cmd.Type == OBTYPE.OBT_POINT_LINECUT_POINT)
                Type = Enum.ConstructedPointTypeEnum.CONST_PIERCE_POINT;
            else if (cmd.Type == OBTYPE.OBT_POINT_FEATURE_POINT)
                Type = Enum.ConstructedPointTypeEnum.CONST_INT_POINT;
            else if (cmd.Type == OBTYPE.OBT_POINT_CAST_POINT)
                Type = Enum.ConstructedPointTypeEnum.CONST_CAST_POINT;
            else if (cmd.Type == OBTYPE.OBT_POINT_FEELPOINT)
                Type = Enum.ConstructedPointTypeEnum.CONST_CORNER_POINT;
            else if (cmd.Type == OBTYPE.OBT_POINT_VECTOR_DISTANCE)
            {
                Type = Enum.ConstructedPointTypeEnum.CONST_VECT_DIST_POINT;
                ConstructedMethod = new PointVectorDistanceMethod();
            }
            else
                return false;

            // Do common stuff
            if (!base.FromPcdmisCommand(cmd))
                return false;

            return true;
        }

        /// <summary>
        /// The type is checked before anything is written, so a command of another kind is left
        /// untouched. The theo toggle is written only after the base write succeeds, ON when
        /// UserDefinedTheos is set.
        /// </summary>
        public override bool ToPcdmisCommand(ref Command cmdPcdmis)
        {
            if(!SupportedCommandTypes.Contains(cmdPcdmis.Type))
                return false;

            if (!base.ToPcdmisCommand(ref cmdPcdmis))
                return false;

            cmdPcdmis.SetToggleString(UserDefinedTheos ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.FT_THEO_COMMAND);
            return true;
        }

        /// <summary>
        /// Returns null when the feature is disabled with AddOnlyIfEnabled set, or when Type
        /// matches no branch. PartProgram is stored first so the write step can use it.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            if (Disabled && AddOnlyIfEnabled)
                return null;

            PartProgram = partProgram;

            Command cmdPcdmisPoint = null;

            // Original point
            if (Type == Enum.ConstructedPointTypeEnum.CONST_ORIG_POINT)
                cmdPcdmisPoint = partProgram.Commands.Add(OBTYPE.OBT_POINT_POINT, true);
            
            // Offset point
            else if (Type == Enum.ConstructedPointTypeEnum.CONST_OFF_POINT)
                cmdPcdmisPoint = partProgram.Commands.Add(OBTYPE.OBT_POINT_OFFSET_POINT, true);
            
            // Projected point
            else if (Type == Enum.ConstructedPointTypeEnum.CONST_PROJ_POINT)
                cmdPcdmisPoint = partProgram.Commands.Add(OBTYPE.OBT_POINT_PROJECT_POINT, true);
            
            // Midpoint
            else if (Type == Enum.ConstructedPointTypeEnum.CONST_MID_POINT)
                cmdPcdmisPoint = partProgram.Commands.Add(OBTYPE.OBT_POINT_MIDPOINT, true);
            
            // Drop
            else if (Type == Enum.ConstructedPointTypeEnum.CONST_DROP_POINT)
                cmdPcdmisPoint = partProgram.Commands.Add(OBTYPE.OBT_POINT_SHADOW_POINT, true);
            
            // Pierce
            else if (Type == Enum.ConstructedPointTypeEnum.CONST_PIERCE_POINT)
                cmdPcdmisPoint = partProgram.Commands.Add(OBTYPE.OBT_POINT_LINECUT_POINT, true);
            
            // Intersection
            else if (Type == Enum.ConstructedPointTypeEnum.CONST_INT_POINT)
                cmdPcdmisPoint = partProgram.Commands.Add(OBTYPE.OBT_POINT_FEATURE_POINT, true);
            
            // Cast
            else if (Type == Enum.ConstructedPointTypeEnum.CONST_CAST_POINT)
                cmdPcdmisPoint = partProgram.Commands.Add(OBTYPE.OBT_POINT_CAST_POINT, true);
            
            // Corner
            else if (Type == Enum.ConstructedPointTypeEnum.CONST_CORNER_POINT)
                cmdPcdmisPoint = partProgram.Commands.Add(OBTYPE.OBT_POINT_FEELPOINT, true);
            
            // Vector
            else if (Type == Enum.ConstructedPointTypeEnum.CONST_VECT_DIST_POINT)
                cmdPcdmisPoint = partProgram.Commands.Add(OBTYPE.OBT_POINT_VECTOR_DISTANCE, true);

            // Do common stuff
            if (cmdPcdmisPoint != null)
                ToPcdmisCommand(ref cmdPcdmisPoint);

            // Return result
            return cmdPcdmisPoint;
        }

        /// <summary>
        /// Stores the id map before delegating, so it is available while the new command is filled.
        /// </summary>
        public override Command CreateCommand(PartProgram _partProgram,  Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;

            return CreateCommand(_partProgram);
        }
    }
}
