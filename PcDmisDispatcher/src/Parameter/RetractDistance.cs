/*
 * Mirrors a PC-DMIS RETRACT_DISTANCE command as one double in the abort-distance field at index 0.
 * FromPcdmisCommand parses the field into distance and ToPcdmisCommand formats distance back into
 * it. CreateCommand appends a RETRACT_DISTANCE command to the part program and then fills it, so
 * the new command carries the current distance.
 */
using System;
using System.Collections.Generic;
using PCDLRN;

namespace PcDmisDispatcher.Parameter
{
    public class RetractDistance : MeasurementDistance
    {
        private double distance;

        public double Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        public RetractDistance() : base()
        {
            distance = 0;
        }

        public RetractDistance(Command cmd) : base()
        {
            FromPcdmisCommand(cmd);
        }

        /// <summary>
        /// Copies only distance; the base copy constructors take input but copy nothing from it.
        /// </summary>
        public RetractDistance(RetractDistance input) : base(input)
        {
            distance = input.Distance;
        }

        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>() { OBTYPE.RETRACT_DISTANCE };

        public override Command CreateCommand(PartProgram partProgram)
        {
            PartProgram = partProgram;
            // The new command's type matches the check in ToPcdmisCommand, so the write below
            // always proceeds.
            Command command = partProgram.Commands.Add(OBTYPE.RETRACT_DISTANCE, true);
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
            if (cmd.Type != OBTYPE.RETRACT_DISTANCE) return false;

            // Text that does not parse as a double sets distance to 0 instead of keeping the
            // previous value.
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.TMT_ABORT_DISTANCE, 0), out distance);

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.RETRACT_DISTANCE) return false;

            cmd.PutText(distance.ToString(), ENUM_FIELD_TYPES.TMT_ABORT_DISTANCE, 0);

            return true;
        }

        public override object Clone()
        {
            return new RetractDistance(this);
        }

        public override int CompareTo(object obj)
        {
            if (!(obj is RetractDistance)) return -1;
            RetractDistance temp = obj as RetractDistance;

            // Gives 0 for a RetractDistance within epsilon, and -1 otherwise.
            if (Math.Abs(distance - temp.Distance) < epsilon)
                return 0;
            return -1;
        }
    }
}
