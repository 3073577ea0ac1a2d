/*
 * Converts one rotate-to-circle alignment step between this object and a PC-DMIS ATROT_CIRCLE
 * command. FromPcdmisCommand reads the two axis toggles and two feature texts from an existing
 * command, and ToPcdmisCommand writes them back. CreateCommand adds a new ATROT_CIRCLE command to
 * a part program and fills it through ToPcdmisCommand. Clone and CompareTo let an owning Alignment
 * copy and compare its list of steps.
 */
using PCDLRN;
using PcDmisDispatcher.Enum;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments
{
    public class AlignByRotateCircle : AlignAction
    {
        private AxisType axisRotatedAbout = AxisType.ZPLUS;
        public AxisType AxisRotatedAbout
        {
            get { return axisRotatedAbout; }
            set { axisRotatedAbout = value; }
        }
        private AxisType axisRotated = AxisType.XPLUS;
        public AxisType AxisRotated
        {
            get { return axisRotated; }
            set { axisRotated = value; }
        }
        private string feature1 = string.Empty;
        public string Feature1
        {
            get { return feature1; }
            set { feature1 = value; }
        }
        private string feature2 = string.Empty;
        public string Feature2
        {
            get { return feature2; }
            set { feature2 = value; }
        }
        public AlignByRotateCircle()
        {
            axisRotatedAbout = AxisType.ZPLUS;
            axisRotated = AxisType.XPLUS;
            feature1 = string.Empty;
            feature2 = string.Empty;
        }
        /// <summary>
        /// Single-feature form: the second feature is left empty, so ToPcdmisCommand still writes
        /// text slot 2, from an empty ID.
        /// </summary>
        public AlignByRotateCircle(AxisType axisRotatedAbout, AxisType axisRotated, string featureRotatedTo1)
        {
            this.axisRotatedAbout = axisRotatedAbout;
            this.axisRotated = axisRotated;
            this.feature1 = featureRotatedTo1;
            this.feature2 = string.Empty;
        }
        public AlignByRotateCircle(AxisType axisRotatedAbout, AxisType axisRotated, string feature1, string feature2)
        {
            this.axisRotatedAbout = axisRotatedAbout;
            this.axisRotated = axisRotated;
            this.feature1 = feature1;
            this.feature2 = feature2;
        }
        public AlignByRotateCircle(AlignByRotateCircle rotateCircleAlign)
        {
            this.axisRotatedAbout = rotateCircleAlign.AxisRotatedAbout;
            this.axisRotated = rotateCircleAlign.AxisRotated;
            this.feature1 = rotateCircleAlign.Feature1;
            this.feature2 = rotateCircleAlign.Feature2;
        }
        /// <summary>
        /// Returns false and leaves every field unchanged when cmd is not an ATROT_CIRCLE command.
        /// The rotated axis comes from toggle 1 and the axis rotated about from toggle 2, the same
        /// slots ToPcdmisCommand writes.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type != OBTYPE.ATROT_CIRCLE)
            {
                return false;
            }
            
            // The toggle's integer is cast straight to AxisType, so the result depends on
            // AxisType's numeric values matching the toggle's values.
            axisRotated = (AxisType)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.F_TOGGLE_WIDGET, 1);
            axisRotatedAbout = (AxisType)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.F_TOGGLE_WIDGET, 2);
            feature1 = cmd.GetText(ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 1);
            feature2 = cmd.GetText(ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 2);
            return true;
        }
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.ATROT_CIRCLE)
            {
                return false;
            }

            cmd.SetToggleString((int)axisRotated, ENUM_FIELD_TYPES.F_TOGGLE_WIDGET, 1);
            cmd.SetToggleString((int)axisRotatedAbout, ENUM_FIELD_TYPES.F_TOGGLE_WIDGET, 2);
            // Each stored feature ID is passed through GetCommandNameByCommandId before being
            // written, whereas FromPcdmisCommand stores the text exactly as read.
            string commandName = GetCommandNameByCommandId(feature1);
            cmd.PutText(commandName, ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 1);
            commandName = GetCommandNameByCommandId(feature2);
            cmd.PutText(commandName, ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 2);
            return true;
        }
        public override Command CreateCommand(PartProgram partProgram)
        {
            this.PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(OBTYPE.ATROT_CIRCLE, true);
            this.ToPcdmisCommand(ref cmd);
            return cmd;
        }
        /// <summary>
        /// The ID map is stored first, so it is already set on this object when the delegated
        /// CreateCommand reaches ToPcdmisCommand.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return this.CreateCommand(partProgram);
        }
        public override object Clone()
        {
            return new AlignByRotateCircle(this);
        }
        /// <summary>
        /// This is an equality test, not an ordering. It returns 0 only when both axes match and
        /// both feature names match ignoring case, so "CIR1" equals "cir1". Any mismatch, a null
        /// argument or another type gives -1, and it never returns 1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is AlignByRotateCircle)
            {
                AlignByRotateCircle align = obj as AlignByRotateCircle;
                if (this.axisRotatedAbout == align.AxisRotatedAbout &&
                    this.axisRotated == align.AxisRotated &&
                    string.Compare(this.feature1, align.Feature1, true) == 0 &&
                    string.Compare(this.feature2, align.Feature2, true) == 0)
                {
                    return 0;
                }
                return -1;
            }
            return -1;
        }
    }
}
