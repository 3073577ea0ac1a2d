/*
 * Mirrors a PC-DMIS MANUAL_RETRACT command as one double kept in the angle-length field at index
 * 0. Reading goes through FromPcdmisCommand and writing through ToPcdmisCommand. CreateCommand
 * appends a MANUAL_RETRACT command to the part program and fills it from distance.
 */
using System;
using System.Collections.Generic;
using PCDLRN;

namespace PcDmisDispatcher.Parameter
{
    public class MannualRetract : MeasurementDistance
    {
        private double distance;

        public double Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        public MannualRetract() : base()
        {
            distance = 0;
        }

        /// <summary>
        /// A command of another type is ignored, leaving distance at 0.
        /// </summary>
        public MannualRetract(Command cmd) : base()
        {
            FromPcdmisCommand(cmd);
        }

        public MannualRetract(MannualRetract input) : base(input)
        {
            distance = input.Distance;
        }

        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>() { OBTYPE.MANUAL_RETRACT };

        /// <summary>
        /// Records partProgram on the instance, adds the command and writes distance; the
        /// ToPcdmisCommand result goes unchecked, as the command type always matches here.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            PartProgram = partProgram;
            Command command = partProgram.Commands.Add(OBTYPE.MANUAL_RETRACT, true);
            ToPcdmisCommand(ref command);
            return command;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type != OBTYPE.MANUAL_RETRACT) return false;

            // Text that does not parse sets distance to 0 rather than keeping the old value.
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.TMT_ANGLE_LENGTH, 0), out distance);

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.MANUAL_RETRACT) return false;

            cmd.PutText(distance.ToString(), ENUM_FIELD_TYPES.TMT_ANGLE_LENGTH, 0);

            return true;
        }

        public override object Clone()
        {
            return new MannualRetract(this);
        }

        /// <summary>
        /// Equal within epsilon gives 0; otherwise, or for another type, -1, so CompareTo serves as
        /// an equality check rather than an ordering.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (!(obj is MannualRetract)) return -1;
            MannualRetract temp = obj as MannualRetract;

            if (Math.Abs(distance - temp.Distance) < epsilon)
                return 0;
            return -1;
        }
    }
}
