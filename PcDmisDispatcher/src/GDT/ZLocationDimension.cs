/*
 * Writes a Z-axis location dimension into a PC-DMIS command. CreateCommand adds a
 * DIMENSION_Z_LOCATION command to the part program and then ToPcdmisCommand fills it from the
 * nominal value, the measured value and the plus and minus tolerances, which all default to 0.
 * Reading from a command, cloning and comparing throw NotSupportedException.
 */
using PCDLRN;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Interfaces;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.GDT
{
    public class ZLocationDimension : Element
    {
        public ZLocationDimension() : base()
        {
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            throw new NotSupportedException();
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type == OBTYPE.DIMENSION_Z_LOCATION)
            {
                // Base fields are written first, so if the base sets any of the same fields, the
                // writes below take precedence.
                base.ToPcdmisCommand(ref cmd);

                type = GdtType.DIMENSION_Z_LOCATION;
                // The axis is always set to Z, and each number is written as text through
                // ToString.
                cmd.PutText("Z", ENUM_FIELD_TYPES.AXIS, 0);
                cmd.PutText(nominalValue.ToString(), ENUM_FIELD_TYPES.SPECIFICATIONVALUE, 0);
                // The measured value goes into the MAXIMUMVALUE field.
                cmd.PutText(measuredValue.ToString(), ENUM_FIELD_TYPES.MAXIMUMVALUE, 0);
                cmd.PutText(plusTol.ToString(), ENUM_FIELD_TYPES.F_PLUS_TOL, 0);
                cmd.PutText(minusTol.ToString(), ENUM_FIELD_TYPES.F_MINUS_TOL, 0);

                return true;
            }

            return false;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            // Returns null without recording the part program when the element is disabled and
            // only to be added if enabled.
            if (Disabled && AddOnlyIfEnabled)
            {
                return null;
            }

            PartProgram = partProgram;
            Command cmdPcdmis = null;

            // The type starts as DIMENSION_Z_LOCATION, so this throws only if Type was set to
            // another GdtType.
            if (type == GdtType.DIMENSION_Z_LOCATION)
            {
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.DIMENSION_Z_LOCATION, false);
            }
            else
            {
                throw new NotSupportedException();
            }

            if (cmdPcdmis != null)
            {
                ToPcdmisCommand(ref cmdPcdmis);
            }

            return cmdPcdmis;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // The map is stored before delegating, even when the inner call returns null.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        public GdtType Type
        {
            get { return type; }
            set { this.type = value; }
        }

        public double NominalValue
        {
            get { return nominalValue; }
            set { this.nominalValue = value; }
        }
        public double MeasuredValue
        {
            get { return measuredValue; }
            set { this.measuredValue = value; }
        }
        public double PlusTol
        {
            get { return plusTol; }
            set { this.plusTol = value; }
        }
        public double MinusTol
        {
            get { return minusTol; }
            set { this.minusTol = value; }
        }

        public override object Clone()
        {
            throw new NotSupportedException();
        }

        public override int CompareTo(object obj)
        {
            throw new NotSupportedException();
        }

        private GdtType type = GdtType.DIMENSION_Z_LOCATION;
        private double nominalValue = 0;
        private double measuredValue = 0;
        private double plusTol = 0;
        private double minusTol = 0;
    }
}
