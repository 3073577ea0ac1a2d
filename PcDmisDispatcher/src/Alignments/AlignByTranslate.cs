/*
 * Converts a translate-to-feature alignment step between this object and a PC-DMIS ATTRAN command.
 * It holds the axis to translate along and the ID of the feature the origin moves to.
 * ToPcdmisCommand turns that ID into a command name through the base-class lookup and writes it in
 * upper case. CreateCommand appends an ATTRAN command and fills it through ToPcdmisCommand.
 */
using PCDLRN;
using PcDmisDispatcher.Enum;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments
{
    public class AlignByTranslate : AlignAction
    {
        private NormalAxisType axisTranslatedAlong = NormalAxisType.ZAXIS;
        public NormalAxisType AxisTranslatedAlong
        {
            get { return axisTranslatedAlong; }
            set { axisTranslatedAlong = value; }
        }
        private string featureTranslatedTo = string.Empty;
        public string FeatureTranslatedTo
        {
            get { return featureTranslatedTo; }
            set { featureTranslatedTo = value; }
        }
        public AlignByTranslate()
        {
            axisTranslatedAlong = NormalAxisType.ZAXIS;
            featureTranslatedTo = string.Empty;
        }
        public AlignByTranslate(NormalAxisType axisTranslatedAlong, string featureID)
        {
            this.axisTranslatedAlong = axisTranslatedAlong;
            featureTranslatedTo = featureID;
        }
        public AlignByTranslate(AlignByTranslate translateAlign)
        {
            this.axisTranslatedAlong = translateAlign.AxisTranslatedAlong;
            this.featureTranslatedTo = translateAlign.FeatureTranslatedTo;
        }
        /// <summary>
        /// Returns false when cmd is not ATTRAN. Otherwise the axis comes from toggle 0 and the
        /// feature text from text slot 0, the slots ToPcdmisCommand writes.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type != OBTYPE.ATTRAN)
            {
                return false;
            }

            // The toggle integer is cast directly to NormalAxisType, so its values must match the
            // toggle's numbering.
            axisTranslatedAlong = (NormalAxisType)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.F_TOGGLE_WIDGET, 0);
            featureTranslatedTo = cmd.GetText(ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 0);
            return true;
        }
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.ATTRAN)
            {
                return false;
            }

            cmd.SetToggleString((int)axisTranslatedAlong, ENUM_FIELD_TYPES.F_TOGGLE_WIDGET, 0);
            string commandName = GetCommandNameByCommandId(featureTranslatedTo);
            // The resolved name is upper-cased before writing, so an ID that resolves to "pln1" is
            // written as "PLN1".
            cmd.PutText(commandName.ToUpper(), ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 0);
            return true;
        }
        public override Command CreateCommand(PartProgram partProgram)
        {
            this.PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(OBTYPE.ATTRAN, true);
            this.ToPcdmisCommand(ref cmd);
            return cmd;
        }
        /// <summary>
        /// Sets PcDmisToCruiserIdsMap before delegating, so the name lookup in ToPcdmisCommand runs
        /// with this map set.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            this.PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return this.CreateCommand(partProgram);
        }
        public override object Clone()
        {
            return new AlignByTranslate(this);
        }
        /// <summary>
        /// Returns 0 only when the axis matches and the feature IDs match ignoring case, otherwise
        /// -1. A null argument or another type also gives -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is AlignByTranslate)
            {
                AlignByTranslate align = obj as AlignByTranslate;
                if (this.axisTranslatedAlong == align.AxisTranslatedAlong &&
                    string.Compare(this.featureTranslatedTo, align.FeatureTranslatedTo, true) == 0)
                {
                    return 0;
                }
                return -1;
            }
            return -1;
        }
    }
}
