/*
 * Represents a whole PC-DMIS alignment block: an ATSTART command, the alignment steps after it,
 * and the closing ATEND. FromPcdmisCommand starts at ATSTART, reads the ID, listing flag and
 * recall ID, then steps the same command cursor forward to ATEND, building one AlignAction per
 * recognised step type, and moves back to ATSTART. CreateCommand writes the block in the same
 * order: ATSTART, each step through its own CreateCommand, then ATEND. Copying clones every step,
 * and CompareTo compares the header fields and then the steps in order.
 */
using PcDmisDispatcher.Features;
using PCDLRN;
using System.Collections.Generic;

namespace PcDmisDispatcher.Alignments
{
    public class Alignment : Element
    {
        private string id = string.Empty;
        public override string ID
        {
            get { return id; }
            set { id = value; }
        }
        private string recallAlignmentID = string.Empty;
        public string RecallAlignmentID
        {
            get { return recallAlignmentID; }
            set { recallAlignmentID = value; }
        }
        private bool isListed = true;
        public bool IsListed
        {
            get { return isListed; }
            set { isListed = value; }
        }
        private List<AlignAction> alignActions;
        public List<AlignAction> AlignActions
        {
            get { return alignActions; }
            set { alignActions = value; }
        }
        /// <summary>
        /// A new list holding only ATSTART is built on every get, so changes a caller makes to it
        /// are not kept.
        /// </summary>
        public override List<OBTYPE> SupportedCommandTypes
        {
            get
            {
                List<OBTYPE> supportedCmdTypes = new List<OBTYPE>();
                supportedCmdTypes.Add(OBTYPE.ATSTART);
                return supportedCmdTypes;
            }
        }

        public Alignment()
        {
            id = string.Empty;
            recallAlignmentID = string.Empty;
            isListed = true;
            alignActions = new List<AlignAction>();
        }

        /// <summary>
        /// Builds an alignment from an existing block. cmd must be on the ATSTART command;
        /// FromPcdmisCommand moves it through the block and back to ATSTART.
        /// </summary>
        public Alignment(Command cmd)
        {
            id = string.Empty;
            recallAlignmentID = string.Empty;
            isListed = true;
            alignActions = new List<AlignAction>();
            FromPcdmisCommand(cmd);
        }

        /// <summary>
        /// Each step is copied through its own Clone, so editing a step of the copy does not change
        /// the source alignment.
        /// </summary>
        public Alignment(Alignment align)
        {
            id = align.ID;
            recallAlignmentID = align.RecallAlignmentID;
            isListed = align.IsListed;
            alignActions = new List<AlignAction>();
            for (int i = 0; i < align.AlignActions.Count; i++)
            {
                alignActions.Add((AlignAction)align.AlignActions[i].Clone());
            }
        }

        /// <summary>
        /// Steps past ATSTART, removes each command until it reaches ATEND, then steps back until
        /// cmd is on ATSTART again.
        /// </summary>
        private void clearAllAlignActionCommands(Command cmd)
        {
            cmd.Next();
            while (cmd.Type != OBTYPE.ATEND)
            {
                cmd.Remove();
            }
            while (cmd.Type != OBTYPE.ATSTART)
            {
                cmd.Prev();
            }
        }

        /// <summary>
        /// Returns false for any command that is not an alignment. The header fields are read
        /// before the walk because cmd moves off the start command during it.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            if (!cmd.IsAlignment)
            {
                return false;
            }

            id = cmd.ID;
            // The listing flag is true only when the toggle equals ONOFF.ON. Any other value reads
            // as false.
            isListed = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.F_LISTING_CONTROL_WIDGET, 0) == (int)Enum.ONOFF.ON;
            recallAlignmentID = cmd.GetText(ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 1);

            // Existing steps are cleared first, so parsing the same block twice does not duplicate
            // them.
            alignActions.Clear();
            // Next is called before the type test, so the command after ATSTART is the first one
            // read. The ATEND command also passes through the chain, matches no branch and ends
            // the loop. Command types not listed below are skipped without an entry.
            while (cmd.Type != OBTYPE.ATEND)
            {
                cmd.Next();
                if (cmd.Type == OBTYPE.ATLEVEL)
                {
                    AlignByLevel align = new AlignByLevel();
                    align.FromPcdmisCommand(cmd);
                    alignActions.Add(align);
                }
                else if (cmd.Type == OBTYPE.ATROT)
                {
                    AlignByRotate align = new AlignByRotate();
                    align.FromPcdmisCommand(cmd);
                    alignActions.Add(align);
                }
                else if (cmd.Type == OBTYPE.ATROT_OFFSET)
                {
                    AlignByRotateOffset align = new AlignByRotateOffset();
                    align.FromPcdmisCommand(cmd);
                    alignActions.Add(align);
                }
                else if (cmd.Type == OBTYPE.ATROT_CIRCLE)
                {
                    AlignByRotateCircle align = new AlignByRotateCircle();
                    align.FromPcdmisCommand(cmd);
                    alignActions.Add(align);
                }
                else if (cmd.Type == OBTYPE.ATTRAN)
                {
                    AlignByTranslate align = new AlignByTranslate();
                    align.FromPcdmisCommand(cmd);
                    alignActions.Add(align);
                }
                else if (cmd.Type == OBTYPE.ATTRAN_OFFSET)
                {
                    AlignByTranslateOffset align = new AlignByTranslateOffset();
                    align.FromPcdmisCommand(cmd);
                    alignActions.Add(align);
                }
                else if (cmd.Type == OBTYPE.ATITER)
                {
                    AlignByIterate align = new AlignByIterate();
                    align.FromPcdmisCommand(cmd);
                    alignActions.Add(align);
                }
                else if (cmd.Type == OBTYPE.ATBF_2D)
                {
                    AlignByBestfit2D align = new AlignByBestfit2D();
                    align.FromPcdmisCommand(cmd);
                    alignActions.Add(align);
                }
                else if (cmd.Type == OBTYPE.ATBF_3D)
                {
                    AlignByBestfit3D align = new AlignByBestfit3D();
                    align.FromPcdmisCommand(cmd);
                    alignActions.Add(align);
                }
                else if (cmd.Type == OBTYPE.ATBF_U)
                {
                    AlignByBestfitUser align = new AlignByBestfitUser();
                    align.FromPcdmisCommand(cmd);
                    alignActions.Add(align);
                }
            }
            //back to start position
            while (cmd.Type != OBTYPE.ATSTART)
            {
                cmd.Prev();
            }
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (!cmd.IsAlignment)
            {
                return false;
            }

            base.ToPcdmisCommand(ref cmd);
            
            // A blank or whitespace-only ID is not written. Instead the ID already in the command
            // is copied into id, so a new alignment takes the ID PC-DMIS gave it.
            if (!string.IsNullOrEmpty(id) && !string.IsNullOrWhiteSpace(id))
            {
                cmd.PutText(id, ENUM_FIELD_TYPES.F_TEXT_0_FIELD, 0);
            }
            else
            {
                id = cmd.GetText(ENUM_FIELD_TYPES.F_TEXT_0_FIELD, 0);
            }

            cmd.PutText(recallAlignmentID, ENUM_FIELD_TYPES.F_TEXT_1_FIELD, 1);
            cmd.SetToggleString(isListed ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.F_LISTING_CONTROL_WIDGET, 0);
            // Each step appends its own command to the part program reached two levels up from
            // cmd, so steps land in list order after this ATSTART.
            for (int i = 0; i < alignActions.Count; i++)
            {
                alignActions[i].CreateCommand(cmd.Parent.Parent, PcDmisToCruiserIdsMap);
            }
            return true;
        }
        public override Command CreateCommand(PartProgram partProgram)
        {
            PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(OBTYPE.ATSTART, true);
            this.ToPcdmisCommand(ref cmd);
            // ATEND is added only after ToPcdmisCommand has created the step commands. This gives
            // the ATSTART, steps, ATEND order that FromPcdmisCommand reads.
            partProgram.Commands.Add(OBTYPE.ATEND, true);
            return cmd;
        }
        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
        /// <summary>
        /// Returns 0 only when ID and recall ID match ignoring case, the listing flags are equal,
        /// and both step lists have the same length with each pair comparing 0 position by
        /// position. The same steps in a different order give -1, and so do null and other types.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is Alignment)
            {
                Alignment align = obj as Alignment;
                if (string.Compare(this.id, align.ID, true) == 0 &&
                    string.Compare(this.recallAlignmentID, align.RecallAlignmentID, true) == 0 &&
                    this.isListed == align.IsListed)
                {
                    if (alignActions.Count == align.alignActions.Count)
                    {
                        for (int i = 0; i < alignActions.Count; i++)
                        {
                            if (alignActions[i].CompareTo(align.AlignActions[i]) != 0)
                            {
                                return -1;
                            }
                        }
                        return 0;
                    }
                    return -1;
                }
                return -1;
            }
            return -1;
        }

        public override object Clone()
        {
            return new Alignment(this);
        }
    }
}
