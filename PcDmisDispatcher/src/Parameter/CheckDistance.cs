/*
 * Mirrors a PC-DMIS CHECK_DISTANCE command as two doubles: distance, kept in the abort-distance
 * field, and findHolePercent, kept in the find-hole-percent field, both at index 0. The Command
 * constructor loads them through FromPcdmisCommand and ToPcdmisCommand writes them back as text.
 * CreateCommand adds a new CHECK_DISTANCE command to the part program before writing them into it.
 */
using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Parameter
{
    public class CheckDistance : MeasurementDistance
    {
        private double distance;

        public double Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        private double findHolePercent;

        public double FindHolePercent
        {
            get { return findHolePercent; }
            set { findHolePercent = value; }
        }

        public CheckDistance() : base()
        {
            distance = 0;
            findHolePercent = 0;
        }

        /// <summary>
        /// Chains to the base parameterless constructor, not this class's own, so a command of
        /// another type leaves both fields at their default of 0.
        /// </summary>
        public CheckDistance(Command cmd) : base()
        {
            FromPcdmisCommand(cmd);
        }

        public CheckDistance(CheckDistance input) : base(input)
        {
            distance = input.Distance;
            findHolePercent = input.FindHolePercent;
        }

        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>() { OBTYPE.CHECK_DISTANCE };

        public override Command CreateCommand(PartProgram partProgram)
        {
            PartProgram = partProgram;
            Command command = partProgram.Commands.Add(OBTYPE.CHECK_DISTANCE, true);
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
            if (cmd.Type != OBTYPE.CHECK_DISTANCE) return false;

            // Each TryParse writes 0 into its own field when the text does not parse, so a bad
            // distance does not stop findHolePercent from loading.
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.TMT_ABORT_DISTANCE, 0), out distance);
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.TMT_FIND_HOLE_PERCENT, 0), out findHolePercent);

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.CHECK_DISTANCE) return false;

            // ToString formats with the current culture, the same culture TryParse reads with when
            // the value comes back in.
            cmd.PutText(distance.ToString(), ENUM_FIELD_TYPES.TMT_ABORT_DISTANCE, 0);
            cmd.PutText(findHolePercent.ToString(), ENUM_FIELD_TYPES.TMT_FIND_HOLE_PERCENT, 0);

            return true;
        }

        public override object Clone()
        {
            return new CheckDistance(this);
        }

        public override int CompareTo(object obj)
        {
            if ((obj is CheckDistance) == false) return -1;
            CheckDistance temp = obj as CheckDistance;

            // Both values must differ by less than the inherited epsilon to give 0; anything else,
            // including another type, gives -1, and 1 is never returned.
            if (Math.Abs(distance - temp.Distance) < epsilon &&
                Math.Abs(findHolePercent - temp.FindHolePercent) < epsilon)
                return 0;
            return -1;
        }
    }
}
