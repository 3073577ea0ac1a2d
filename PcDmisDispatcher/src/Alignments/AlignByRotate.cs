using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments
{
    /// <summary>
    /// This class handles DMIS type "ROTATE//ABOUT/" command. This alignment rotates the part around an axis (ABOUT/) so as to align the feature in a specified direction (ROTATE/).
    /// </summary>
    public class AlignByRotate : AlignAction
    {
        Enum.AxisType axisRotatedAbout = PcDmisDispatcher.Enum.AxisType.ZPLUS;
        /// <summary>
        /// The rotated axis is stored in ITER_AXIS_TOG_LVL slot 1 and the axis it turns about in
        /// slot 2, so the two must not be swapped.
        /// </summary>
        Enum.AxisType axisRotated = PcDmisDispatcher.Enum.AxisType.XPLUS;
        string featureRotatedTo = string.Empty;

        /// <summary>
        /// Rotate the part around this axis.
        /// </summary>
        public PcDmisDispatcher.Enum.AxisType AxisRotatedAbout
        {
            get { return axisRotatedAbout; }
            set { axisRotatedAbout = value; }
        }
        /// <summary>
        /// Rotate feature to this axis.
        /// </summary>
        public PcDmisDispatcher.Enum.AxisType AxisRotated
        {
            get { return axisRotated; }
            set { axisRotated = value; }
        }
        /// <summary>
        /// Name of the vector (line or constructed plane) used in aligning part to axis
        /// </summary>
        public string FeatureRotatedTo
        {
            get { return featureRotatedTo; }
            set { featureRotatedTo = value; }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AlignByRotate()
        {
            axisRotatedAbout = PcDmisDispatcher.Enum.AxisType.ZPLUS;
            axisRotated = PcDmisDispatcher.Enum.AxisType.XPLUS;
            featureRotatedTo = string.Empty;
        }

        /// <summary>
        /// Constructor from items.
        /// </summary>
        public AlignByRotate(Enum.AxisType axis, Enum.AxisType axisRotatedAbout, string featureID)
        {
            // The first argument is the axis rotated to and the second the axis rotated about,
            // which is the opposite of the property order above.
            axisRotated = axis;
            this.axisRotatedAbout = axisRotatedAbout;
            featureRotatedTo = featureID;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="rotateAlign"></param>
        public AlignByRotate(AlignByRotate rotateAlign)
        {
            axisRotatedAbout = rotateAlign.AxisRotatedAbout;
            axisRotated = rotateAlign.AxisRotated;
            featureRotatedTo = rotateAlign.FeatureRotatedTo;
        }


        /// <summary>
        /// Create/Modify a ROTATE type of alignment.
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public override bool FromPcdmisCommand(Command cmd)
        {
            // Only ALIGNOBJ3 commands are accepted; any other type returns false and changes
            // nothing.
            if (cmd.Type != OBTYPE.ALIGNOBJ3)
            {
                return false;
            }
            axisRotated = (PcDmisDispatcher.Enum.AxisType)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 1);
            axisRotatedAbout = (PcDmisDispatcher.Enum.AxisType)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 2);
            featureRotatedTo = cmd.GetText(ENUM_FIELD_TYPES.LD_STR_TEXT, 0);
            return true;
        }

        /// <summary>
        /// Updates PC-DMIS command properties using corresponding class member values.
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.ALIGNOBJ3)
            {
                return false;
            }
            cmd.SetToggleString((int)axisRotated, ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 1);
            cmd.SetToggleString((int)axisRotatedAbout, ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 2);
            // The name is written in upper case, and the case-blind compare keeps a round trip
            // from counting as a change.
            string tempString = GetCommandNameByCommandId(featureRotatedTo);
            cmd.PutText(tempString.ToUpper(), ENUM_FIELD_TYPES.LD_STR_TEXT, 0);
            return true;
        }
        /// <summary>
        /// Create new command from scratch.
        /// </summary>
        /// <param name="partProgram"></param>
        /// <returns></returns>
        public override Command CreateCommand(PartProgram partProgram)
        {
            // PartProgram is set before the write because the name lookup uses it.
            PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(OBTYPE.ALIGNOBJ3, true);
            ToPcdmisCommand(ref cmd);
            return cmd;
        }
        public override Command CreateCommand(PartProgram partProgram, Dictionary<String, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(partProgram);
        }
        public override object Clone()
        {
            return new AlignByRotate(this);
        }

        /// <summary>
        /// Returns 0 when both axes and the case-blind feature name match, and -1 otherwise, so it
        /// cannot be used for ordering.
        /// </summary>
        public override int CompareTo( Object obj)
        {
            if (obj is AlignByRotate)
            {
                AlignByRotate thisRotateAlign = obj as AlignByRotate;
                if ((axisRotated != thisRotateAlign.axisRotated) || 
                    ( axisRotatedAbout != thisRotateAlign.AxisRotatedAbout) ||
                     ( string.Compare(featureRotatedTo, thisRotateAlign.FeatureRotatedTo, true) != 0))
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return -1;
            }
        }

    }

}
