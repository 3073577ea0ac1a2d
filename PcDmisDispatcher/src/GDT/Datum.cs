/*
 * Represents a datum definition (DATDEF_COMMAND) and reads and writes its ID and its list of
 * referenced feature IDs on a PCDLRN command. ToPcdmisCommand writes the ID, runs the base writer,
 * then writes each reference after passing it through GetCommandNameByCommandId. CreateCommand
 * appends a new command and fills it this way. Clone and CompareTo copy and compare the type, the
 * ID and the reference list.
 */
using PcDmisDispatcher.Enum;
using PCDLRN;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.GDT
{
    public class Datum : Features.Element
    {
        private GdtType type;

        public GdtType Type { get => type; set => type = value; }

        private string id;

        public override string ID { get => id; set => id = value; }

        private List<string> refIds = new List<string>();

        public List<string> RefIds { get => refIds; set => refIds = value; }

        public Datum() { }

        public Datum(Command cmd) { FromPcdmisCommand(cmd); }


        /// <summary>
        /// Clearing refIds first keeps repeated reads from appending to an earlier list. References
        /// are read from indices 1 to count, and empty entries are dropped, so the list may be
        /// shorter than count.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type == OBTYPE.DATDEF_COMMAND)
            {
                this.type = GdtType.DATDEF_COMMAND;

                this.id = cmd.GetText(ENUM_FIELD_TYPES.IDENT_FIELD, 0);

                refIds.Clear();
                int count = cmd.get_GetDataTypeCount(ENUM_FIELD_TYPES.FEAT_LIST_FIELD2);
                for (int i = 0; i < count; i++)
                {
                    String temp = cmd.GetText(ENUM_FIELD_TYPES.FEAT_LIST_FIELD2, i + 1);
                    if (temp != String.Empty)
                    {
                        this.refIds.Add(temp);
                    }
                }

                return true;
            }
            return false;
        }
        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type == OBTYPE.DATDEF_COMMAND)
            {
                this.type = GdtType.DATDEF_COMMAND;

                // A missing or empty ID makes the method return false before the base writer or
                // any reference is written. Type has already been set to DATDEF_COMMAND by then.
                if (!string.IsNullOrEmpty(id))
                {
                    cmd.PutText(this.id, ENUM_FIELD_TYPES.IDENT_FIELD, 0);
                }
                else
                {
                    return false;
                }

                base.ToPcdmisCommand(ref cmd);

                for (int i = 0; i < refIds.Count; i++)
                {
                    String refPcdmisId = GetCommandNameByCommandId(this.RefIds[i]);
                    // A single reference goes to index 0. With several, they go to indices 1, 2
                    // and so on; for example, ["A","B"] fills indices 1 and 2.
                    if (this.refIds.Count == 1)
                    {
                        cmd.PutText(refPcdmisId, ENUM_FIELD_TYPES.FEAT_LIST_FIELD2, i);
                    }
                    else
                    {
                        cmd.PutText(refPcdmisId, ENUM_FIELD_TYPES.FEAT_LIST_FIELD2, i + 1);
                    }
                }

                return true;
            }
            return false;
        }
        /// <summary>
        /// Returns null when the element is disabled and AddOnlyIfEnabled is set. It throws
        /// NotSupportedException unless Type is DATDEF_COMMAND, before any command is added.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            if (this.Disabled && this.AddOnlyIfEnabled)
            {
                return null;
            }

            this.PartProgram = partProgram;

            Command newCmd = null;

            if (this.type == GdtType.DATDEF_COMMAND)
            {
                newCmd = partProgram.Commands.Add(OBTYPE.DATDEF_COMMAND, true);
            }
            else
            {
                throw new System.NotSupportedException();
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
        /// The reference list is copied element by element, so the clone's list can change without
        /// affecting this one.
        /// </summary>
        public override object Clone()
        {
            Datum tempObj = new Datum
            {
                Type = this.Type,
                ID = this.ID
            };

            foreach (string refId in this.refIds)
            {
                tempObj.RefIds.Add(refId);
            }

            return tempObj;
        }

        /// <summary>
        /// Returns 0 only when the type, the ID and the references all match, with the references
        /// in the same order. The ID comparison is case-sensitive, unlike in Comment. Any mismatch,
        /// and any null or non-Datum argument, gives -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is Datum)
            {
                Datum temp = obj as Datum;
                if (this.type != temp.Type) { return -1; }

                if (this.id != temp.ID) { return -1; }

                if (this.refIds.Count != temp.RefIds.Count) { return -1; }
                for (int i = 0; i < this.refIds.Count; i++)
                {
                    if (this.refIds[i] != temp.RefIds[i]) { return -1; }
                }

                return 0;
            }
            return -1;
        }
    }
}
