/*
 * Mirrors a PC-DMIS TOUCH_SPEED command as one double held in the feel-rate field at index 0. The
 * Command constructor reads it via FromPcdmisCommand and ToPcdmisCommand writes it back.
 * CreateCommand appends a TOUCH_SPEED command and fills it from speed.
 */
using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Parameter
{
    public class TouchSpeed : MeasurementSpeed
    {
        private double speed;

        public double Speed
        {
            get { return speed; }
            set { speed = value; }
        }

        public TouchSpeed() : base()
        {
            speed = 0;
        }

        public TouchSpeed(Command cmd) : base()
        {
            FromPcdmisCommand(cmd);
        }

        public TouchSpeed(TouchSpeed input) : base(input)
        {
            speed = input.Speed;
        }

        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>() { OBTYPE.TOUCH_SPEED };

        public override Command CreateCommand(PartProgram partProgram)
        {
            // Stores the part program on the instance, then adds the command and writes speed into
            // it; the returned command is the one just added to partProgram.Commands.
            PartProgram = partProgram;
            Command command = partProgram.Commands.Add(OBTYPE.TOUCH_SPEED, true);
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
            if (cmd.Type != OBTYPE.TOUCH_SPEED) return false;

            // Feel-rate text that does not parse sets speed to 0.
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.TMT_FEELRATE, 0), out speed);

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.TOUCH_SPEED) return false;

            // The value is formatted with the current culture, the same one TryParse reads with.
            cmd.PutText(speed.ToString(), ENUM_FIELD_TYPES.TMT_FEELRATE, 0);

            return true;
        }

        public override object Clone()
        {
            return new TouchSpeed(this);
        }

        public override int CompareTo(object obj)
        {
            if (!(obj is TouchSpeed)) return -1;
            TouchSpeed temp = obj as TouchSpeed;

            // Returns 0 when both speeds differ by less than epsilon, else -1; a non-TouchSpeed
            // also gives -1.
            if (Math.Abs(speed - temp.Speed) < epsilon)
                return 0;
            return -1;
        }
    }
}
