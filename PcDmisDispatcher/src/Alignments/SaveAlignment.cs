/*
 * Mirrors a save-alignment command in a part program as an Element holding an ID, a file name and
 * a save mode. FromPcdmisCommand reads these from a SAVEALIGN command, and ToPcdmisCommand writes
 * them back after the base defaults. CreateCommand adds a new SAVEALIGN command to the given part
 * program and fills it through ToPcdmisCommand. CompareTo and Clone also cover only these three
 * values.
 */
using Lantezo.Schema.Alignment;
using PcDmisDispatcher.Features;
using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments
{
    public class SaveAlignment : Element
    {
        private string id = string.Empty;
        private string fileName = string.Empty;
        private AlignSaveModeEnum mode = AlignSaveModeEnum.Both;

        /// <summary>
        /// alignment id
        /// </summary>
        public override string ID { get { return id; } set => id = value; }
        /// <summary>
        /// filename
        /// </summary>
        public string FileName { get { return fileName; } set => fileName = value; }
        /// <summary>
        /// Save mode of alignment
        /// </summary>
        public AlignSaveModeEnum Mode { get { return mode; } set => mode = value; }
        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>() { OBTYPE.SAVEALIGN };
        public SaveAlignment()
        {
            id = string.Empty;
            fileName = string.Empty;
            mode = AlignSaveModeEnum.Both;
        }

        /// <summary>
        /// The result of FromPcdmisCommand is ignored, so a command of another type leaves the
        /// defaults set above.
        /// </summary>
        public SaveAlignment(Command cmd)
        {
            id = string.Empty;
            fileName = string.Empty;
            mode = AlignSaveModeEnum.Both;
            FromPcdmisCommand(cmd);
        }
        /// <summary>
        /// Copies all three values; Clone relies on this to produce an equal element.
        /// </summary>
        public SaveAlignment(SaveAlignment saveAlign)
        {
            id = saveAlign.ID;
            fileName = saveAlign.FileName;
            mode = saveAlign.Mode;
        }

        /// <summary>
        /// Returns false and changes nothing for any command other than SAVEALIGN. The mode toggle
        /// index is cast directly to the enum, so the enum values must match the toggle positions.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type != OBTYPE.SAVEALIGN)
            {
                return false;
            }
            // Get id
            id = cmd.GetText(ENUM_FIELD_TYPES.vIDFIELD, 0);
            // Get filename
            fileName = cmd.GetText(ENUM_FIELD_TYPES.vNAMEFIELD, 0);
            // Get mode
            mode = (AlignSaveModeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.vMODESAVEALIGN, 0);

            return true;
        }

        /// <summary>
        /// Unlike the recall element, this writes the ID even when it is empty, after the base
        /// defaults and before name and mode.
        /// </summary>
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.SAVEALIGN)
            {
                return false;
            }

            // Default
            base.ToPcdmisCommand(ref cmd);

            // Core Element
            cmd.PutText(id, ENUM_FIELD_TYPES.vIDFIELD, 0);

            // Unique stuff            
            cmd.PutText(fileName, ENUM_FIELD_TYPES.vNAMEFIELD, 0);
            cmd.SetToggleString((int)mode, ENUM_FIELD_TYPES.vMODESAVEALIGN, 0);
            return true;
        }

        /// <summary>
        /// Sets the element's PartProgram before adding the command, so it is in place when
        /// ToPcdmisCommand runs.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            // Save partProgram into local variable
            PartProgram = partProgram;

            Command cmd = partProgram.Commands.Add(OBTYPE.SAVEALIGN, true);
            ToPcdmisCommand(ref cmd);
            return cmd;
        }

        /// <summary>
        /// The input dictionary will have saved the IDs of all the align commands
        /// </summary>
        /// <param name="_partProgram"></param>
        /// <param name="_pcDmisToCruiserIdsMap"></param>
        /// <returns></returns>
        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // Keeps the map on the element, then builds the command exactly as the single-argument
            // overload does.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
        /// <summary>
        /// Works as an equality test: it returns 0 when ID and file name match ignoring case and
        /// the mode is equal, and -1 otherwise, including for null or other types.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is SaveAlignment)
            {
                SaveAlignment temp = obj as SaveAlignment;
                if ((String.Compare(id, temp.ID, true) == 0) &&
                    (String.Compare(fileName, temp.FileName, true) == 0) &&
                    (mode == temp.Mode))
                {
                    return 0;
                }
                else
                {
                    return -1;
                }
            }

            return -1;
        }

        public override object Clone()
        {
            return new SaveAlignment(this);
        }
    }
}
