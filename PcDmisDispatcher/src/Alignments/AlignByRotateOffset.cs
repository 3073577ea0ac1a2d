/*
 * Converts a rotate-by-offset alignment step, an axis plus an angle, to and from a PC-DMIS
 * ATROT_OFFSET command. The axis travels in toggle 0 and the angle as text in numeric field 0.
 * CreateCommand appends a new ATROT_OFFSET command and fills it through ToPcdmisCommand. CompareTo
 * treats two steps as equal when their axes match and their angles differ by less than the
 * inherited epsilon.
 */
using PCDLRN;
using PcDmisDispatcher.Enum;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments
{
    public class AlignByRotateOffset : AlignAction
    {
        private AxisType axisRotatedAbout = AxisType.ZPLUS;
        public AxisType AxisRotatedAbout
        {
            get { return axisRotatedAbout; }
            set { axisRotatedAbout = value; }
        }
        private double offsetAngle = 0;
        public double OffsetAngle
        {
            get { return offsetAngle; }
            set { offsetAngle = value; }
        }
        public AlignByRotateOffset()
        {
            axisRotatedAbout = AxisType.ZPLUS;
            offsetAngle = 0;
        }
        public AlignByRotateOffset(AxisType axisRotatedAbout, double offset)
        {
            this.axisRotatedAbout = axisRotatedAbout;
            this.offsetAngle = offset;
        }
        public AlignByRotateOffset(AlignByRotateOffset rotateOffsetAlign)
        {
            this.axisRotatedAbout = rotateOffsetAlign.AxisRotatedAbout;
            this.offsetAngle = rotateOffsetAlign.OffsetAngle;
        }
        /// <summary>
        /// Returns false without reading anything when cmd is not an ATROT_OFFSET command.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type != OBTYPE.ATROT_OFFSET)
            {
                return false;
            }

            axisRotatedAbout = (AxisType)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.F_TOGGLE_WIDGET, 0);
            // double.TryParse sets offsetAngle to 0 when the text is not a number. For example,
            // "15.5" gives 15.5 and "abc" gives 0, and the method still returns true.
            double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.F_NUM_1_FIELD, 0), out offsetAngle);
            return true;
        }
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.ATROT_OFFSET)
            {
                return false;
            }

            cmd.SetToggleString((int)axisRotatedAbout, ENUM_FIELD_TYPES.F_TOGGLE_WIDGET, 0);
            // The angle is written with the default ToString, which uses the current culture.
            // TryParse in FromPcdmisCommand also uses the current culture, so both directions use
            // the same format.
            cmd.PutText(offsetAngle.ToString(), ENUM_FIELD_TYPES.F_NUM_1_FIELD, 0);
            return true;
        }
        public override Command CreateCommand(PartProgram partProgram)
        {
            this.PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(OBTYPE.ATROT_OFFSET, true);
            this.ToPcdmisCommand(ref cmd);
            return cmd;
        }
        public override Command CreateCommand(PartProgram partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // The map is stored before delegating, so it is in place on this object for the
            // one-argument overload.
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return this.CreateCommand(partProgram);
        }
        public override object Clone()
        {
            return new AlignByRotateOffset(this);
        }
        /// <summary>
        /// Returns 0 for the same axis and angles closer than epsilon, otherwise -1, also for null
        /// or another type.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is AlignByRotateOffset)
            {
                AlignByRotateOffset align = obj as AlignByRotateOffset;
                if (this.axisRotatedAbout == align.AxisRotatedAbout &&
                    Math.Abs(this.offsetAngle - align.OffsetAngle) < epsilon)
                {
                    return 0;
                }
                return -1;
            }
            return -1;
        }
    }
}
