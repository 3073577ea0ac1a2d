/*
 * Mirrors a PC-DMIS WRIST_SPEED command as one double, using the move-speed field at index 0, the
 * same field type MoveSpeed uses on a MOVE_SPEED command. FromPcdmisCommand parses it and
 * ToPcdmisCommand writes it. CreateCommand adds a WRIST_SPEED command to the part program and
 * fills it.
 */
using System;
using System.Collections.Generic;
using PCDLRN;

namespace PcDmisDispatcher.Parameter
{
    public class WristSpeed : MeasurementSpeed
    {
        private double speed;

        public double Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public WristSpeed() : base()
        {
            speed = 0;
        }

        /// <summary>
        /// Any command other than WRIST_SPEED leaves speed at 0, since the parse result is not
        /// checked.
        /// </summary>
        public WristSpeed(Command cmd) : base()
        {
            FromPcdmisCommand(cmd);
        }

        public WristSpeed(WristSpeed input) : base(input)
        {
            speed = input.Speed;
        }

        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>() { OBTYPE.WRIST_SPEED };

        public override Command CreateCommand(PartProgram partProgram)
        {
            PartProgram = partProgram;
            Command command = partProgram.Commands.Add(OBTYPE.WRIST_SPEED, true);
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
            // The type guard keeps a MOVE_SPEED command, which shares the field, from loading into
            // this class.
            if (cmd.Type != OBTYPE.WRIST_SPEED) return false;

            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.TMT_MOVE_SPEED, 0), out speed);

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.WRIST_SPEED) return false;

            cmd.PutText(speed.ToString(), ENUM_FIELD_TYPES.TMT_MOVE_SPEED, 0);

            return true;
        }

        public override object Clone()
        {
            return new WristSpeed(this);
        }

        public override int CompareTo(object obj)
        {
            if (!(obj is WristSpeed)) return -1;
            WristSpeed temp = obj as WristSpeed;

            // Gives 0 only for a WristSpeed within epsilon of this one, and -1 otherwise.
            if (Math.Abs(speed - temp.Speed) < epsilon)
                return 0;
            return -1;
        }
    }
}
