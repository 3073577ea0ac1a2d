/*
 * Holds one polar-angle location dimension (nominal, measured, plus and minus tolerance) and
 * writes it into a PC-DMIS polar location command with the axis text "PA". CreateCommand adds an
 * OB_POLAR_LOCATION command to the part program and fills it through ToPcdmisCommand. The overload
 * that takes an id map only stores the map and then delegates. Reading back, cloning and comparing
 * are not available and throw NotSupportedException.
 */
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.GDT
{
    public class PALocationDimension : Element
    {
        /// <summary>
        /// Hides the base Type through new, so an Element reference sees the base property instead
        /// of this field.
        /// </summary>
        public new GdtType Type
        {
            get { return type; }
            set { type = value; }
        }

        public double NominalValue
        {
            get { return nominalValue; }
            set { nominalValue = value; }
        }

        public double MeasuredValue
        {
            get { return measuredValue; }
            set { measuredValue = value; }
        }

        public double PlusTol
        {
            get { return plusTol; }
            set { plusTol = value; }
        }

        public double MinusTol
        {
            get { return minusTol; }
            set { minusTol = value; }
        }

        /// <summary>
        /// Must remain DIMENSION_PA_LOCATION; any other value makes CreateCommand throw before
        /// adding a command.
        /// </summary>
        private GdtType type = GdtType.DIMENSION_PA_LOCATION;

        private double nominalValue;
        private double measuredValue;
        private double plusTol;
        private double minusTol;

        public PALocationDimension()
            : base()
        {

        }


        public override bool FromPcdmisCommand(Command cmd)
        {
            throw new NotSupportedException();
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            // Commands of another type are left as they are and reported as false.
            if (cmd.Type != OBTYPE.OB_POLAR_LOCATION)
                return false;

            base.ToPcdmisCommand(ref cmd);

            // Reset so the stored type matches the command just written.
            type = GdtType.DIMENSION_PA_LOCATION;

            cmd.PutText("PA", ENUM_FIELD_TYPES.FT_AXIS);
            // Values are written as text through double.ToString(), which uses the current
            // culture's number format.
            cmd.PutText(nominalValue.ToString(), ENUM_FIELD_TYPES.FT_NOMINAL);
            cmd.PutText(measuredValue.ToString(), ENUM_FIELD_TYPES.FT_MEAS);
            cmd.PutText(plusTol.ToString(), ENUM_FIELD_TYPES.FT_PLUS_TOLERANCE);
            cmd.PutText(minusTol.ToString(), ENUM_FIELD_TYPES.FT_MINUS_TOLERANCE);

            return true;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            // Skipped only when the element is disabled and AddOnlyIfEnabled is set; nothing is
            // added and null is returned.
            if (Disabled && AddOnlyIfEnabled)
                return null;

            PartProgram = partProgram;

            Command cmd = null;

            if (type == GdtType.DIMENSION_PA_LOCATION)
                cmd = partProgram.Commands.Add(OBTYPE.OB_POLAR_LOCATION, false);
            else
                throw new NotSupportedException();

            // A null result from Add is returned unchanged; otherwise the command is filled and
            // returned whatever ToPcdmisCommand reports.
            if (cmd != null)
                ToPcdmisCommand(ref cmd);

            return cmd;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // The map is kept on the element before the one-argument overload builds the command.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;

            return CreateCommand(_partProgram);
        }

        public override object Clone()
        {
            throw new NotSupportedException();
        }

        public override int CompareTo(object obj)
        {
            throw new NotSupportedException();
        }
    }
}
