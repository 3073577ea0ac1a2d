/*
 * Wraps a PCDLRN OBT_SET command as a feature object with no state of its own beyond the base
 * class. Reading goes entirely through the base class, writing adds the theo toggle, and
 * CreateCommand adds one OBT_SET command and fills it.
 */
using PCDLRN;
using System.Collections.Generic;

namespace PcDmisDispatcher.ConstructedFeatures
{
    public class ConstructedSet : ConstructedFeature
    {
        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>
        {
            OBTYPE.OBT_SET
        };

        public ConstructedSet() : base()
        {
        }

        public ConstructedSet(Command cmd) : base()
        {
            FromPcdmisCommand(cmd);
        }

        public ConstructedSet(ConstructedSet feature) : base(feature)
        {
        }

        public override object Clone()
        {
            return new ConstructedSet(this);
        }

        /// <summary>
        /// Does not call the base comparison. It returns 0 only when obj is a ConstructedSet with
        /// the same CoordinateType, the same RefIds in the same order compared ignoring case, and,
        /// when this set has a ConstructedMethod, an equal one. For example, ids "A","B" match
        /// "a","b" but not "B","A". Any mismatch gives -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is not ConstructedSet)
                return -1;

            ConstructedFeature other = obj as ConstructedFeature;
            if (CoordinateType != other.CoordinateType)
                return -1;

            // Compare ref ids
            if (RefIds.Count != other.RefIds.Count)
                return -1;

            for (int i = 0; i < RefIds.Count; i++)
                if (string.Compare(RefIds[i], other.RefIds[i], true) != 0)
                    return -1;

            // Compare constructed method
            if (ConstructedMethod != null && ConstructedMethod.CompareTo(other.ConstructedMethod) != 0)
                return -1;

            return 0;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            // Do common stuff
            return base.FromPcdmisCommand(cmd);
        }

        /// <summary>
        /// No type check is made here, and the theo toggle is written whatever the base write
        /// returns. The caller receives the base status.
        /// </summary>
        public override bool ToPcdmisCommand(ref Command cmdPcdmis)
        {
            // Do common stuff
            bool status = base.ToPcdmisCommand(ref cmdPcdmis);

            // Add theo toggle to command (always specify theo)
            cmdPcdmis.SetToggleString(UserDefinedTheos ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, ENUM_FIELD_TYPES.FT_THEO_COMMAND);

            return status;
        }

        /// <summary>
        /// Adds an OBT_SET command unless the feature is disabled with AddOnlyIfEnabled set.
        /// PartProgram is stored first so the write step can use it.
        /// </summary>
        public override Command CreateCommand(PartProgram partProgram)
        {
            if (Disabled && AddOnlyIfEnabled)
                return null;

            PartProgram = partProgram;

            Command cmdPcdmisSet = partProgram.Commands.Add(OBTYPE.OBT_SET, true);
            ToPcdmisCommand(ref cmdPcdmisSet);

            // Return new command
            return cmdPcdmisSet;
        }

        /// <summary>
        /// Stores the id map, then delegates to the single-argument overload.
        /// </summary>
        public override Command CreateCommand(PartProgram _partProgram,  Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;

            return CreateCommand(_partProgram);
        }
    }
}
