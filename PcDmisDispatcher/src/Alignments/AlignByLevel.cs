using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments
{
    /// <summary>
    /// This class handles DMIS type "LEVL/" command. This alignment levels a feature to an axis.
    /// </summary>
    public class AlignByLevel : AlignAction
    {
        /// <summary>
        /// The axis goes through ITER_AXIS_TOG_LVL slot 0 as an integer, so AxisType values must
        /// match the command's toggle numbers.
        /// </summary>
        Enum.AxisType axisLeveled = Enum.AxisType.ZPLUS;
        string featureLeveledTo = string.Empty;

        /// <summary>
        /// Axis on which the part is leveled to.
        /// </summary>
        public PcDmisDispatcher.Enum.AxisType AxisLeveled
        {
            get { return axisLeveled; }
            set { axisLeveled = value; }
        }
        /// <summary>
        /// Name of the plane (plane, point, or circle) that is leveled to the axis
        /// </summary>
        public string FeatureLeveledTo
        {
            get { return featureLeveledTo; }
            set { featureLeveledTo = value; }
        }

        /// <summary>
        /// Default constructor.
        /// </summary>
        public AlignByLevel()
        {
            axisLeveled = Enum.AxisType.ZPLUS;
            featureLeveledTo = string.Empty;
        }

        /// <summary>
        /// Constructor from parameters.
        /// </summary>
        public AlignByLevel(Enum.AxisType axis, string featureID)
        {
            axisLeveled = axis;
            featureLeveledTo = featureID;
        }

        /// <summary>
        /// Copy constructor.
        /// </summary>
        /// <param name="levelAlign"></param>
        public AlignByLevel(AlignByLevel levelAlign)
        {
            axisLeveled = levelAlign.AxisLeveled;
            featureLeveledTo = levelAlign.FeatureLeveledTo;
        }

        /// <summary>
        /// Create/Modify a X/Y/Z-LEVL type of alignment.
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public override bool FromPcdmisCommand(Command cmd)
        {
            // Only ALIGNOBJ2 commands are accepted; any other type returns false and changes
            // nothing.
            if (cmd.Type != OBTYPE.ALIGNOBJ2)
            {
                return false;
            }
            axisLeveled = (PcDmisDispatcher.Enum.AxisType)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 0);
            featureLeveledTo = cmd.GetText(ENUM_FIELD_TYPES.LD_STR_TEXT, 0);
            return true;
        }

        /// <summary>
        /// Updates PC-DMIS command properties using corresponding class member values.
        /// </summary>
        /// <param name="cmd"></param>
        /// <returns></returns>
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.ALIGNOBJ2)
            {
                return false;
            }
            cmd.SetToggleString((int)axisLeveled, ENUM_FIELD_TYPES.ITER_AXIS_TOG_LVL, 0);
            // The name is written in upper case, and the compare ignores case, so a round trip
            // through the command is not seen as a change.
            string tempString = GetCommandNameByCommandId(featureLeveledTo);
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
            Command cmd = partProgram.Commands.Add(OBTYPE.ALIGNOBJ2, true);
            ToPcdmisCommand(ref cmd);
            return cmd;
        }

        public override Command CreateCommand(PartProgram partProgram,Dictionary<String, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(partProgram);
        }

        public override object Clone()
        {
            return new AlignByLevel(this);
        }

        public override int CompareTo(Object obj)
        {
            if (obj is AlignByLevel)
            {
                AlignByLevel thisLevelAlign = obj as AlignByLevel;
                // Returns 0 for equal and -1 otherwise; the feature name is compared without
                // regard to case.
                if ((axisLeveled != thisLevelAlign.axisLeveled) || (string.Compare(featureLeveledTo, thisLevelAlign.FeatureLeveledTo, true) != 0))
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
