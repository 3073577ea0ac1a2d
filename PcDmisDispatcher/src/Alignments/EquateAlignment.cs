/*
 * Represents a PC-DMIS ATCOPY command that makes a new alignment ID equal to an existing one. Both
 * IDs travel as text in slots 1 and 2 of F_TEXT_1_FIELD. FromPcdmisCommand reads those slots and
 * ToPcdmisCommand writes them after the base class's own step. CreateCommand appends an ATCOPY
 * command to a part program and fills it. CompareTo and Clone let callers copy and compare these
 * elements like other program elements.
 */
using PcDmisDispatcher.Features;
using PCDLRN;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments
{
    public class EquateAlignment : Element
    {
        private string newAlignID = string.Empty;
        public string NewAlignID
        {
            get { return newAlignID; }
            set { newAlignID = value; }
        }
        private string originalAlignID = string.Empty;
        public string OriginalAlignID
        {
            get { return originalAlignID; }
            set { originalAlignID = value; }
        }
        /// <summary>
        /// The list holds only ATCOPY and is rebuilt on each get.
        /// </summary>
        public override List<OBTYPE> SupportedCommandTypes
        {
            get
            {
                List<OBTYPE> supportedCmdTypes = new List<OBTYPE>();
                supportedCmdTypes.Add(OBTYPE.ATCOPY);
                return supportedCmdTypes;
            }
        }

        public EquateAlignment()
        {
            newAlignID = string.Empty;
            originalAlignID = string.Empty;
        }

        public EquateAlignment(string newAlignID, string originalAlignID)
        {
            this.newAlignID = newAlignID;
            this.originalAlignID = originalAlignID;
        }

        /// <summary>
        /// Fields start empty, so if cmd is not ATCOPY the object keeps both IDs empty.
        /// </summary>
        public EquateAlignment(Command cmd)
        {
            newAlignID = string.Empty;
            originalAlignID = string.Empty;
            FromPcdmisCommand(cmd);
        }

        public EquateAlignment(EquateAlignment equateAlignment)
        {
            this.newAlignID = equateAlignment.NewAlignID;
            this.originalAlignID = equateAlignment.OriginalAlignID;
        }

        /// <summary>
        /// Returns false without changes for any type but ATCOPY. The new ID is in slot 1 and the
        /// original ID is in slot 2, the same slots ToPcdmisCommand writes.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type != OBTYPE.ATCOPY)
            {
                return false;
            }
                
            newAlignID = cmd.GetText(ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 1);
            originalAlignID = cmd.GetText(ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 2);
            return true;
        }
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.ATCOPY)
            {
                return false;
            }

            // The base-class step runs first and the two IDs are written after it.
            base.ToPcdmisCommand(ref cmd);
            cmd.PutText(newAlignID, ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 1);
            cmd.PutText(originalAlignID, ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 2);
            return true;
        }
        /// <summary>
        /// PartProgram is set before the command is added, so it is already on this object during
        /// ToPcdmisCommand.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            this.PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(OBTYPE.ATCOPY, true);
            this.ToPcdmisCommand(ref cmd);
            return cmd;
        }
        /// <summary>
        /// The map is stored first and then the one-argument overload does the work.
        /// </summary>
        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
        /// <summary>
        /// Returns 0 when both IDs match ignoring case. For example, "A1"/"base" equals
        /// "a1"/"BASE". Anything else, including null, gives -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is EquateAlignment)
            {
                EquateAlignment align = obj as EquateAlignment;
                if (string.Compare(this.newAlignID, align.NewAlignID, true) == 0 &&
                    string.Compare(this.originalAlignID, align.OriginalAlignID, true) == 0)
                {
                    return 0;
                }
                return -1;
            }
            return -1;
        }

        public override object Clone()
        {
            return new EquateAlignment(this);
        }
    }
}
