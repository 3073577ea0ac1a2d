/*
 * Mirrors a PC-DMIS ACCELERATION command as three doubles held in one Features.Point: X for the
 * maximum acceleration field, Y for the maximum deceleration field and Z for the scan maximum
 * acceleration field. FromPcdmisCommand fills the point from a command and ToPcdmisCommand writes
 * it back. CreateCommand appends a new command to a part program and then writes the point into
 * it.
 */
using System;
using System.Collections.Generic;
using PCDLRN;

namespace PcDmisDispatcher.Parameter
{
    public class Acceleration : MeasurementSpeed
    {
        /// <summary>
        /// Null until FromPcdmisCommand succeeds or the property is set; the copy constructor,
        /// ToPcdmisCommand and CompareTo all dereference it.
        /// </summary>
        private Features.Point maxAccel;

        public Features.Point MaxAccel
        {
            get { return maxAccel; }
            set { maxAccel = value; }
        }

        public Acceleration() : base()
        {

        }

        /// <summary>
        /// If cmd is not an ACCELERATION command, the result of FromPcdmisCommand is dropped and
        /// maxAccel stays null.
        /// </summary>
        public Acceleration(Command cmd) : base()
        {
            FromPcdmisCommand(cmd);
        }

        public Acceleration(Acceleration input) : base(input)
        {
            // input.MaxAccel must be set here, since Clone is called on it directly.
            maxAccel = input.MaxAccel.Clone() as Features.Point;
        }

        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>() { OBTYPE.ACCELERATION };

        public override Command CreateCommand(PartProgram partProgram)
        {
            PartProgram = partProgram;
            Command command = partProgram.Commands.Add(OBTYPE.ACCELERATION, true);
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
            if (cmd.Type != OBTYPE.ACCELERATION) return false;

            double X = 0, Y = 0, Z = 0;
            // A field that fails to parse leaves its coordinate at 0, because TryParse writes 0 on
            // failure; e.g. unparsable maximum-acceleration text gives X = 0 while Y and Z still
            // load from their own fields.
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.TMT_MAX_ACCEL, 0), out X);
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.TMT_MAX_DECEL, 0), out Y);
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.TMT_SCAN_MAX_ACCEL, 0), out Z);

            maxAccel = new Features.Point(X, Y, Z);
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.ACCELERATION) return false;

            cmd.PutText(maxAccel.X.ToString(), ENUM_FIELD_TYPES.TMT_MAX_ACCEL, 0);
            cmd.PutText(maxAccel.Y.ToString(), ENUM_FIELD_TYPES.TMT_MAX_DECEL, 0);
            cmd.PutText(maxAccel.Z.ToString(), ENUM_FIELD_TYPES.TMT_SCAN_MAX_ACCEL, 0);

            return true;
        }

        public override object Clone()
        {
            return new Acceleration(this);
        }

        public override int CompareTo(object obj)
        {
            // Returns only 0 or -1, so this is an equality test: any non-Acceleration object, or a
            // point that Point.CompareTo does not report as 0, gives -1.
            if (!(obj is Acceleration)) return -1;
            Acceleration temp = obj as Acceleration;

            if (maxAccel.CompareTo(temp.MaxAccel) == 0)
                return 0;
            return -1;
        }
    }
}
