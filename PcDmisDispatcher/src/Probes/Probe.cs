/*
 * Adds the probe-loading command to a part program. CreateCommand adds a GET_PROBE_DATA command
 * and fills it through ToPcdmisCommand, which writes the ID into the name field at index 0.
 */
using PcDmisDispatcher.Features;
using PCDLRN;
using System.Collections.Generic;

namespace PcDmisDispatcher.Probes
{
    /// <summary>
    /// Loads a probe into the part program: one GET_PROBE_DATA command naming the probe by its ID.
    /// </summary>
    public class Probe : Element
    {
        private string id = "";
        public override string ID { get => id; set => id = value; }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            // A command of any other type is left unchanged, and the method returns false.
            if (cmd.Type != OBTYPE.GET_PROBE_DATA) return false;

            base.ToPcdmisCommand(ref cmd);
            cmd.PutText(id, ENUM_FIELD_TYPES.vNAMEFIELD, 0);
            return true;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(OBTYPE.GET_PROBE_DATA, true);
            ToPcdmisCommand(ref cmd);
            return cmd;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // The map is stored first; then the command is made exactly as the one-argument
            // overload makes it.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
    }
}
