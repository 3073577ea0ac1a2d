/*
 * Maps a simultaneous-tolerance entry between this object and a PC-DMIS command. FromPcdmisCommand
 * reads the tolerance ID and the non-empty reference IDs, and ToPcdmisCommand writes them back.
 * CreateCommand adds a new command to a part program and fills it through ToPcdmisCommand. The
 * type, ID and reference list are the state shared by these paths and by Clone and CompareTo. The
 * overload that takes an ID map stores it before delegating, so it is in place when each reference
 * ID is passed to GetCommandNameByCommandId during the write.
 */
using PCDLRN;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Interfaces;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.GDT
{
    public class SimultaneousTolerance : Element
    {
        public SimultaneousTolerance() : base() { }

        public SimultaneousTolerance(Command cmd) : this() { FromPcdmisCommand(cmd); }

        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type == OBTYPE.SIMULTANEOUS_TOLERANCE_COMMAND)
            {
                this.type = SimultaneousToleranceTypeEnum.SIMULTANEOUS_TOLERANCE_COMMAND;

                this.id = cmd.GetText(ENUM_FIELD_TYPES.TOLID, 0);

                // Clearing first makes a repeated read replace the list rather than append to it.
                this.refIds.Clear();

                int _refIdsCount = cmd.get_GetDataTypeCount(ENUM_FIELD_TYPES.TOL_RAID);
                // Reference fields are read at indices 1 to count, so a count of 2 reads indices 1
                // and 2, and entries that come back empty are skipped.
                for (int i = 0; i < _refIdsCount; i++)
                {
                    string _refId = cmd.GetText(ENUM_FIELD_TYPES.TOL_RAID, i + 1);
                    if (_refId != string.Empty)
                    {
                        this.refIds.Add(_refId);
                    }
                }

                // A matching command is accepted even when it yields no reference IDs.
                return true;
            }

            return false;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type == OBTYPE.SIMULTANEOUS_TOLERANCE_COMMAND)
            {
                this.type = SimultaneousToleranceTypeEnum.SIMULTANEOUS_TOLERANCE_COMMAND;

                // A null or empty ID leaves the command's existing TOLID text as it is.
                if (!string.IsNullOrEmpty(this.id))
                {
                    cmd.PutText(id, ENUM_FIELD_TYPES.TOLID, 0);
                }

                // Base fields are written after the ID and before the reference fields.
                base.ToPcdmisCommand(ref cmd);

                for (int i = 0; i < this.refIds.Count; i++)
                {
                    // Each stored ID is passed to GetCommandNameByCommandId, and the returned
                    // name, not the ID, is what gets written.
                    string _refName = GetCommandNameByCommandId(RefIds[i]);

                    // With exactly one reference the name goes to index 0. With more, indices
                    // start at 1, so three references land at 1, 2 and 3, while reading starts at
                    // index 1 in every case.
                    if (this.refIds.Count == 1)
                    {
                        cmd.PutText(_refName, ENUM_FIELD_TYPES.TOL_RAID, i);
                    }
                    else
                    {
                        cmd.PutText(_refName, ENUM_FIELD_TYPES.TOL_RAID, i + 1);
                    }
                }

                return true;
            }

            return false;
        }
        
        public override Command CreateCommand(PartProgram partProgram)
        {
            // A disabled element that is only to be added when enabled yields null and leaves
            // PartProgram unchanged.
            if (Disabled && AddOnlyIfEnabled)
            {
                return null;
            }

            PartProgram = partProgram;
            Command cmdPcdmis = null;

            if (type == SimultaneousToleranceTypeEnum.SIMULTANEOUS_TOLERANCE_COMMAND)
            {
                // Only the simultaneous-tolerance type can be created, and any other type throws.
                cmdPcdmis = partProgram.Commands.Add(OBTYPE.SIMULTANEOUS_TOLERANCE_COMMAND, true);
            }
            else
            {
                throw new NotSupportedException();
            }

            if (cmdPcdmis != null)
            {
                ToPcdmisCommand(ref cmdPcdmis);
            }

            return cmdPcdmis;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // The map is stored even when the inner call then returns null.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        public SimultaneousToleranceTypeEnum Type
        {
            get { return type; }
            set { this.type = value; }
        }

        public override string ID
        {
            get { return id; }
            set { this.id = value; }
        }

        public List<string> RefIds
        {
            get { return refIds; }
            set { this.refIds = value; }
        }

        public override object Clone()
        {
            // The reference IDs are copied into the clone's own list, so changing one list does
            // not change the other.
            SimultaneousTolerance _clone = new SimultaneousTolerance()
            {
                Type = this.type,
                ID = this.id
            };
            foreach (string refId in refIds)
            {
                _clone.RefIds.Add(refId);
            }

            return _clone;
        }

        /// <summary>
        /// Serves only as an equality test. It returns 0 when the type, the ID and the reference
        /// IDs in order all match, and -1 otherwise, including for objects of another class.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is SimultaneousTolerance)
            {
                SimultaneousTolerance _tol = obj as SimultaneousTolerance;
                if (this.type != _tol.Type)
                {
                    return -1;
                }
                if (this.id != _tol.ID)
                {
                    return -1;
                }
                if (this.refIds.Count != _tol.RefIds.Count)
                {
                    return -1;
                }
                for (int i = 0; i < this.refIds.Count; i++)
                {
                    if (this.refIds[i] != _tol.RefIds[i])
                    {
                        return -1;
                    }
                }

                return 0;
            }

            return -1;
        }

        private SimultaneousToleranceTypeEnum type;
        private string id;
        private List<string> refIds = new List<string>();
    }
}
