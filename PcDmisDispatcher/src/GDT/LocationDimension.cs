/*
 * Builds location-dimension lines of a part program in four variants. The A, D and H variants
 * write their letter to the line-type field, followed by the nominal value, the measured value and
 * the plus and minus tolerances. EndLocationDimension writes only what the base writer adds. Each
 * class only writes: CreateCommand appends a command of its own type and fills it through
 * ToPcdmisCommand, while FromPcdmisCommand, Clone and CompareTo throw NotSupportedException. The
 * Type field starts at the class's own kind, which CreateCommand requires.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.GDT
{
    /// <summary>
    /// Holds the values for an "A" location line. The four numbers default to 0 and are written as
    /// text.
    /// </summary>
    public class ALocationDimension : Features.Element
    {
        private GdtType type = GdtType.DIMENSION_A_LOCATION;

        public GdtType Type { get => type; set => type = value; }

        public double NominalValue { get => nominalValue; set => nominalValue = value; }

        public double MeasuredValue { get => measuredValue; set => measuredValue = value; }

        public double PlusTol { get => plusTol; set => plusTol = value; }

        public double MinusTol { get => minusTol; set => minusTol = value; }

        private double nominalValue;
        private double measuredValue;
        private double plusTol;
        private double minusTol;


        public ALocationDimension() : base() { }

        /// <summary>
        /// Always throws, so an instance can only be filled through its properties, never from an
        /// existing command.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns false for any other command type. The base writer runs first; then the line type
        /// "A" and the four values go in as text through ToString(), which uses the current
        /// culture. For example, 0.05 becomes "0.05", or "0,05" under a comma-decimal culture.
        /// </summary>
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type == OBTYPE.DIMENSION_A_LOCATION)
            {
                base.ToPcdmisCommand(ref cmd);

                this.type = GdtType.DIMENSION_A_LOCATION;

                cmd.PutText("A", ENUM_FIELD_TYPES.LINE_TYPE_FIELD, 0);
                cmd.PutText(this.nominalValue.ToString(), ENUM_FIELD_TYPES.XNOM_FIELD, 0);
                cmd.PutText(this.measuredValue.ToString(), ENUM_FIELD_TYPES.MEAS_FIELD, 0);
                cmd.PutText(this.plusTol.ToString(), ENUM_FIELD_TYPES.PTOL_FIELD, 0);
                cmd.PutText(this.minusTol.ToString(), ENUM_FIELD_TYPES.NTOL_FIELD, 0);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns null without adding anything when the element is disabled and AddOnlyIfEnabled
        /// is set. If Type has been changed away from DIMENSION_A_LOCATION, this throws before any
        /// command is added. Commands.Add is called with false here, unlike the true passed by
        /// Datum and Comment.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            if (this.Disabled && this.AddOnlyIfEnabled)
            {
                return null;
            }

            this.PartProgram = partProgram;

            Command newCmd = null;

            if (this.type == GdtType.DIMENSION_A_LOCATION)
            {
                newCmd = partProgram.Commands.Add(OBTYPE.DIMENSION_A_LOCATION, false);
            }
            else
            {
                throw new NotSupportedException();
            }

            if (newCmd != null)
            {
                this.ToPcdmisCommand(ref newCmd);
            }

            return newCmd;
        }

        /// <summary>
        /// Stores the ID map on the element, then delegates to the single-argument overload.
        /// </summary>
        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        /// <summary>
        /// Cloning and comparing both always throw, so these objects cannot be duplicated or
        /// matched through Element.
        /// </summary>
        public override object Clone()
        {
            throw new NotSupportedException();
        }

        public override int CompareTo(object obj)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Same structure as ALocationDimension, with line type "D" and command type
    /// DIMENSION_D_LOCATION.
    /// </summary>
    public class DLocationDimension : Features.Element
    {
        private GdtType type = GdtType.DIMENSION_D_LOCATION;

        public GdtType Type { get => type; set => type = value; }

        public double NominalValue { get => nominalValue; set => nominalValue = value; }

        public double MeasuredValue { get => measuredValue; set => measuredValue = value; }

        public double PlusTol { get => plusTol; set => plusTol = value; }

        public double MinusTol { get => minusTol; set => minusTol = value; }

        private double nominalValue;
        private double measuredValue;
        private double plusTol;
        private double minusTol;


        public DLocationDimension() : base() { }

        public override bool FromPcdmisCommand(Command cmd)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes "D" followed by the nominal, measured and tolerance values as culture-formatted
        /// text. A command of another type returns false with nothing written.
        /// </summary>
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type == OBTYPE.DIMENSION_D_LOCATION)
            {
                base.ToPcdmisCommand(ref cmd);

                this.type = GdtType.DIMENSION_D_LOCATION;

                cmd.PutText("D", ENUM_FIELD_TYPES.LINE_TYPE_FIELD, 0);
                cmd.PutText(this.nominalValue.ToString(), ENUM_FIELD_TYPES.XNOM_FIELD, 0);
                cmd.PutText(this.measuredValue.ToString(), ENUM_FIELD_TYPES.MEAS_FIELD, 0);
                cmd.PutText(this.plusTol.ToString(), ENUM_FIELD_TYPES.PTOL_FIELD, 0);
                cmd.PutText(this.minusTol.ToString(), ENUM_FIELD_TYPES.NTOL_FIELD, 0);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Throws NotSupportedException unless Type is still DIMENSION_D_LOCATION. A disabled
        /// element with AddOnlyIfEnabled set yields null.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            if (this.Disabled && this.AddOnlyIfEnabled)
            {
                return null;
            }

            this.PartProgram = partProgram;

            Command newCmd = null;

            if (this.type == GdtType.DIMENSION_D_LOCATION)
            {
                newCmd = partProgram.Commands.Add(OBTYPE.DIMENSION_D_LOCATION, false);
            }
            else
            {
                throw new NotSupportedException();
            }

            if (newCmd != null)
            {
                this.ToPcdmisCommand(ref newCmd);
            }

            return newCmd;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        /// <summary>
        /// As in the other variants, Clone and CompareTo always throw.
        /// </summary>
        public override object Clone()
        {
            throw new NotSupportedException();
        }

        public override int CompareTo(object obj)
        {
            throw new NotSupportedException();
        }
    }

    /// <summary>
    /// Carries no values of its own; only the type check and whatever the base writer adds reach
    /// the command.
    /// </summary>
    public class EndLocationDimension : Features.Element
    {
        private GdtType type = GdtType.DIMENSION_END_LOCATION;

        public GdtType Type { get => type; set => type = value; }


        public EndLocationDimension() : base() { }

        public override bool FromPcdmisCommand(Command cmd)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Apart from the type check and the base writer, nothing is set on the command, so the
        /// returned true only means the type matched.
        /// </summary>
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type == OBTYPE.DIMENSION_END_LOCATION)
            {
                base.ToPcdmisCommand(ref cmd);

                this.type = GdtType.DIMENSION_END_LOCATION;

                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends a DIMENSION_END_LOCATION command under the same rules as the other variants:
        /// null for a disabled element with AddOnlyIfEnabled set, and an exception if Type was
        /// changed.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            if (this.Disabled && this.AddOnlyIfEnabled)
            {
                return null;
            }

            this.PartProgram = partProgram;

            Command newCmd = null;

            if (this.type == GdtType.DIMENSION_END_LOCATION)
            {
                newCmd = partProgram.Commands.Add(OBTYPE.DIMENSION_END_LOCATION, false);
            }
            else
            {
                throw new NotSupportedException();
            }

            if (newCmd != null)
            {
                this.ToPcdmisCommand(ref newCmd);
            }

            return newCmd;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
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

    /// <summary>
    /// Same structure as ALocationDimension, with line type "H" and command type
    /// DIMENSION_H_LOCATION.
    /// </summary>
    public class HLocationDimension : Features.Element
    {
        private GdtType type = GdtType.DIMENSION_H_LOCATION;

        public GdtType Type { get => type; set => type = value; }

        public double NominalValue { get => nominalValue; set => nominalValue = value; }

        public double MeasuredValue { get => measuredValue; set => measuredValue = value; }

        public double PlusTol { get => plusTol; set => plusTol = value; }

        public double MinusTol { get => minusTol; set => minusTol = value; }

        private double nominalValue;
        private double measuredValue;
        private double plusTol;
        private double minusTol;


        public HLocationDimension() : base() { }

        public override bool FromPcdmisCommand(Command cmd)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Writes "H" and the four values as culture-formatted text after the base writer, and
        /// returns false for other command types.
        /// </summary>
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type == OBTYPE.DIMENSION_H_LOCATION)
            {
                base.ToPcdmisCommand(ref cmd);

                this.type = GdtType.DIMENSION_H_LOCATION;

                cmd.PutText("H", ENUM_FIELD_TYPES.LINE_TYPE_FIELD, 0);
                cmd.PutText(this.nominalValue.ToString(), ENUM_FIELD_TYPES.XNOM_FIELD, 0);
                cmd.PutText(this.measuredValue.ToString(), ENUM_FIELD_TYPES.MEAS_FIELD, 0);
                cmd.PutText(this.plusTol.ToString(), ENUM_FIELD_TYPES.PTOL_FIELD, 0);
                cmd.PutText(this.minusTol.ToString(), ENUM_FIELD_TYPES.NTOL_FIELD, 0);

                return true;
            }
            return false;
        }

        /// <summary>
        /// Throws NotSupportedException if Type was changed from DIMENSION_H_LOCATION, and returns
        /// null for a disabled element with AddOnlyIfEnabled set.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            if (this.Disabled && this.AddOnlyIfEnabled)
            {
                return null;
            }

            this.PartProgram = partProgram;

            Command newCmd = null;

            if (this.type == GdtType.DIMENSION_H_LOCATION)
            {
                newCmd = partProgram.Commands.Add(OBTYPE.DIMENSION_H_LOCATION, false);
            }
            else
            {
                throw new NotSupportedException();
            }

            if (newCmd != null)
            {
                this.ToPcdmisCommand(ref newCmd);
            }

            return newCmd;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        /// <summary>
        /// Like the other variants, this class cannot be cloned or compared; both methods always
        /// throw.
        /// </summary>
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
