/*
 * Base for editable alignment steps that copy their settings to and from part-program Command
 * objects. Subclasses share the ID map when they write references, and use epsilon when they
 * compare values.
 */
namespace PcDmisDispatcher.Alignments
{
    using PCDLRN;
    using System;
    using System.Collections.Generic;
    using PcDmisDispatcher.Interfaces;

    public abstract class AlignAction : IPCDCommandConvertable, IPCDCommandCreatable
    {
        public Dictionary<string, Command> PcDmisToCruiserIdsMap
        {
            get { return this.pcDmisToCruiserIdsMap; }
            set { pcDmisToCruiserIdsMap = value; }
        }

        public PartProgram PartProgram
        {
            get { return this.partProgram; }
            set { this.partProgram = value; }
        }

        /// <summary>
        /// Turns a stored reference ID into the ID of the mapped Command. With no map, or no entry
        /// for refId, refId comes back unchanged, so "PNT1" with an empty map gives "PNT1".
        /// </summary>
        public string GetCommandNameByCommandId(string refId)
        {
            if (PcDmisToCruiserIdsMap == null)
            {
                return refId;
            }

            Command pcdmisCmd;
            if (PcDmisToCruiserIdsMap.TryGetValue(refId, out pcdmisCmd))
            {
                return pcdmisCmd.ID;
            }

            return refId;
        }

        /// <summary>
        /// Tolerance that subclass CompareTo methods use for their double fields.
        /// </summary>
        public const double epsilon = 0.01;
        private Dictionary<string, Command> pcDmisToCruiserIdsMap = null;
        private PartProgram partProgram = null;
        public abstract bool FromPcdmisCommand(Command cmd);

        public abstract bool ToPcdmisCommand(ref Command cmd);

        public abstract Command CreateCommand(PartProgram partProgram);
        public abstract Command CreateCommand(PartProgram partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap);

        // interface methods
        public abstract Object Clone();
        public abstract int CompareTo(object obj);
    }
}
