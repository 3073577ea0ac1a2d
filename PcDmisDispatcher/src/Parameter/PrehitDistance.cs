/*
 * Mirrors a PC-DMIS PREHIT_DISTANCE command as one double, read from and written to the
 * abort-distance field at index 0. CheckDistance and RetractDistance use the same field type on
 * their own command types. The Command constructor parses it, ToPcdmisCommand writes it, and
 * CreateCommand appends a PREHIT_DISTANCE command before filling it.
 */
using System;
using System.Collections.Generic;
using PCDLRN;

namespace PcDmisDispatcher.Parameter
{
    public class PrehitDistance : MeasurementDistance
    {
        private double distance;

        public double Distance
        {
            get { return distance; }
            set { distance = value; }
        }

        public PrehitDistance() : base()
        {
            distance = 0;
        }

        public PrehitDistance(Command cmd) : base()
        {
            FromPcdmisCommand(cmd);
        }

        public PrehitDistance(PrehitDistance input) : base(input)
        {
            distance = input.Distance;
        }

        /// <summary>
        /// A new list is built on every read, so changing the returned list has no effect on later
        /// reads.
        /// </summary>
        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>() { OBTYPE.PREHIT_DISTANCE };

        public override Command CreateCommand(PartProgram partProgram)
        {
            PartProgram = partProgram;
            Command command = partProgram.Commands.Add(OBTYPE.PREHIT_DISTANCE, true);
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
            // The type check comes first, so only a PREHIT_DISTANCE command changes distance; a
            // failed parse then sets it to 0.
            if (cmd.Type != OBTYPE.PREHIT_DISTANCE) return false;

            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.TMT_ABORT_DISTANCE, 0), out distance);

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.PREHIT_DISTANCE) return false;

            cmd.PutText(distance.ToString(), ENUM_FIELD_TYPES.TMT_ABORT_DISTANCE, 0);

            return true;
        }

        public override object Clone()
        {
            return new PrehitDistance(this);
        }

        public override int CompareTo(object obj)
        {
            if (!(obj is PrehitDistance)) return -1;
            PrehitDistance temp = obj as PrehitDistance;

            // Returns 0 only when the other object is a PrehitDistance within epsilon; never
            // returns 1.
            if (Math.Abs(distance - temp.Distance) < epsilon)
                return 0;
            return -1;
        }
    }
}
