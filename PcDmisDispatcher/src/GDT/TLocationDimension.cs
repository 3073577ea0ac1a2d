/*
 * Holds a T axis location dimension (nominal, measured value, plus and minus tolerances) and
 * writes it into a PC-DMIS part program. Reading back, cloning and comparing all throw
 * NotSupportedException. CreateCommand skips disabled elements when AddOnlyIfEnabled is set.
 * Otherwise it adds an empty DIMENSION_T_LOCATION command and hands it to ToPcdmisCommand to fill.
 * The map overload stores the id map first, then takes the same path.
 */
using System;
using System.Collections.Generic;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PCDLRN;
using static PcDmisDispatcher.Enum.GdtType;

namespace PcDmisDispatcher.GDT
{
    public class TLocationDimension : Element
    {
        /// <summary>
        /// CreateCommand accepts only this value; setting Type to anything else makes it throw
        /// NotSupportedException.
        /// </summary>
        GdtType type = DIMENSION_T_LOCATION;
        private double nominalValue;
        private double measuredValue;
        private double plusTol;
        private double minusTol;

        public GdtType Type
        {
            get => type;
            set => type = value;
        }

        public double NominalValue
        {
            get => nominalValue;
            set => nominalValue = value;
        }

        public double MeasuredValue
        {
            get => measuredValue;
            set => measuredValue = value;
        }

        public double PlusTol
        {
            get => plusTol;
            set => plusTol = value;
        }

        public double MinusTol
        {
            get => minusTol;
            set => minusTol = value;
        }

        public TLocationDimension()
            : base()
        {

        }

        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns false and writes nothing unless cmd is a T location command; the base fields go
        /// in before this class's own.
        /// </summary>
        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {
            if (cmd.Type == OBTYPE.DIMENSION_T_LOCATION)
            {
                base.ToPcdmisCommand(ref cmd);

                type = DIMENSION_T_LOCATION;
                cmd.PutText("T", ENUM_FIELD_TYPES.AXIS, 0);
                // Values are written as double.ToString text under the current culture, each at
                // field index 0.
                cmd.PutText(nominalValue.ToString(), ENUM_FIELD_TYPES.NOMINAL, 0);
                cmd.PutText(measuredValue.ToString(), ENUM_FIELD_TYPES.MEAS, 0);
                cmd.PutText(plusTol.ToString(), ENUM_FIELD_TYPES.PLUS_TOL, 0);
                cmd.PutText(minusTol.ToString(), ENUM_FIELD_TYPES.MINUS_TOL, 0);

                return true;
            }

            return false;
        }

        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram)
        {
            // Returns null without adding a command or storing the program.
            if (Disabled && AddOnlyIfEnabled)
            {
                return null;
            }

            // Set before the fill step, so ToPcdmisCommand runs with PartProgram pointing at this
            // program.
            PartProgram = partProgram;
            PCDLRN.Command cmd = null;

            if (type == DIMENSION_T_LOCATION)
            {
                cmd = partProgram.Commands.Add(OBTYPE.DIMENSION_T_LOCATION, false);
            }
            else
            {
                throw new NotSupportedException();
            }

            if (cmd != null)
            {
                ToPcdmisCommand(ref cmd);
            }

            return cmd;
        }

        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram _partProgram, Dictionary<string, PCDLRN.Command> _pcDmisToCruiserIdsMap)
        {
            // The map is stored even when the element is disabled and null comes back.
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
