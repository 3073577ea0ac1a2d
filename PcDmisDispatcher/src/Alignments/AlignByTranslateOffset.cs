/*
 * Converts a translate-by-offset alignment step, an axis plus a distance, to and from a PC-DMIS
 * ATTRAN_OFFSET command. The axis sits in toggle 0 and the distance in numeric text field 0.
 * CreateCommand appends an ATTRAN_OFFSET command to the part program and fills it through
 * ToPcdmisCommand. CompareTo compares distances within the inherited epsilon rather than exactly.
 */
using PCDLRN;
using PcDmisDispatcher.Enum;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments
{
    public class AlignByTranslateOffset : AlignAction
    {
        private NormalAxisType axisTranslatedAlong = NormalAxisType.ZAXIS;
        public NormalAxisType AxisTranslatedAlong
        {
            get { return axisTranslatedAlong; }
            set { axisTranslatedAlong = value; }
        }
        private double offsetDistance = 0;
        public double OffsetDistance
        {
            get { return offsetDistance; }
            set { offsetDistance = value; }
        }
        public AlignByTranslateOffset()
        {
            axisTranslatedAlong = NormalAxisType.ZAXIS;
            offsetDistance = 0;
        }
        public AlignByTranslateOffset(NormalAxisType axisTranslatedAlong, double offset)
        {
            this.axisTranslatedAlong = axisTranslatedAlong;
            offsetDistance = offset;
        }
        public AlignByTranslateOffset(AlignByTranslateOffset translateOffsetAlign)
        {
            this.axisTranslatedAlong = translateOffsetAlign.AxisTranslatedAlong;
            this.offsetDistance = translateOffsetAlign.OffsetDistance;
        }
        /// <summary>
        /// Returns false, with nothing changed, for any command type other than ATTRAN_OFFSET.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type != OBTYPE.ATTRAN_OFFSET)
            {
                return false;
            }
            
            axisTranslatedAlong = (NormalAxisType)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.F_TOGGLE_WIDGET, 0);
            // If the field does not parse, TryParse leaves offsetDistance at 0 and the method
            // still reports success. For example, "-2.5" gives -2.5 and an empty field gives 0.
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.F_NUM_1_FIELD, 0), out offsetDistance);
            return true;
        }
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.ATTRAN_OFFSET)
            {
                return false;
            }

            cmd.SetToggleString((int)axisTranslatedAlong, ENUM_FIELD_TYPES.F_TOGGLE_WIDGET, 0);
            // The distance is written as current-culture text, which matches the current-culture
            // TryParse used when reading.
            cmd.PutText(offsetDistance.ToString(), ENUM_FIELD_TYPES.F_NUM_1_FIELD, 0);
            return true;
        }
        /// <summary>
        /// Sets PartProgram before adding the command, so the base class has it while
        /// ToPcdmisCommand runs.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            this.PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(OBTYPE.ATTRAN_OFFSET, true);
            this.ToPcdmisCommand(ref cmd);
            return cmd;
        }
        public override Command CreateCommand(PartProgram partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return this.CreateCommand(partProgram);
        }
        public override object Clone()
        {
            return new AlignByTranslateOffset(this);
        }
        /// <summary>
        /// Axes must be equal and distances must differ by less than epsilon to return 0.
        /// Otherwise, and for null or another type, it returns -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is AlignByTranslateOffset)
            {
                AlignByTranslateOffset align = obj as AlignByTranslateOffset;
                if (this.axisTranslatedAlong == align.AxisTranslatedAlong &&
                    Math.Abs(this.offsetDistance - align.OffsetDistance) < epsilon)
                {
                    return 0;
                }
                return -1;
            }
            return -1;
        }
    }
}
