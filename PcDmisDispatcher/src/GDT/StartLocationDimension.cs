/*
 * Holds a start-location dimension (an optional id, referenced command ids and an arrow
 * multiplier) and writes it into a PC-DMIS part program. Reading back, cloning and comparing throw
 * NotSupportedException. CreateCommand skips disabled elements when AddOnlyIfEnabled is set.
 * Otherwise it adds an empty DIMENSION_START_LOCATION command and passes it to ToPcdmisCommand to
 * fill. The map overload stores the id map first.
 */
using System;
using System.Collections.Generic;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PCDLRN;
using static PcDmisDispatcher.Enum.GdtType;

namespace PcDmisDispatcher.GDT
{
    public class StartLocationDimension : Element
    {        
        /// <summary>
        /// CreateCommand accepts only this value; any other makes it throw NotSupportedException.
        /// </summary>
        GdtType type = DIMENSION_START_LOCATION;
        private string id;
        private List<string> refIds = new List<string>();
        private double arrowMultiplier;

        public GdtType Type
        {
            get => type;
            set => type = value;
        }

        public string Id
        {
            get => id;
            set => id = value;
        }

        public double ArrowMultiplier
        {
            get => arrowMultiplier;
            set => arrowMultiplier = value;
        }

        public StartLocationDimension()
            : base()
        {

        }

        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns false and writes nothing unless cmd is a start-location command; the base fields
        /// go in first.
        /// </summary>
        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {
            if (cmd.Type == OBTYPE.DIMENSION_START_LOCATION)
            {
                base.ToPcdmisCommand(ref cmd);

                type = DIMENSION_START_LOCATION;

                // A null or empty id leaves the command's ID field untouched.
                if (!string.IsNullOrEmpty(id))
                {
                    cmd.PutText(id, ENUM_FIELD_TYPES.ID, 0);
                }

                // assume only one, so put zero
                string refCmdName = "";
                // Each stored id is turned into a command name through GetCommandNameByCommandId
                // before it is written. A single reference goes to index 0, but with more the
                // indices start at 1, so three ids land at 1, 2 and 3. An empty list writes no
                // reference.
                for (int i = 0; i < refIds.Count; i++)
                {
                    refCmdName = GetCommandNameByCommandId(RefIds[i]);
                    if (refIds.Count == 1)
                    {
                        cmd.PutText(refCmdName, ENUM_FIELD_TYPES.REF_ID, i);
                    }
                    else
                    {
                        cmd.PutText(refCmdName, ENUM_FIELD_TYPES.REF_ID, i + 1);
                    }
                }

                cmd.PutText(arrowMultiplier.ToString(), ENUM_FIELD_TYPES.ARROW_MULTIPLIER, 0);

                return true;
            }

            return false;
        }

        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram)
        {
            // Returns null without adding a command or storing the program.
            if (Disabled && AddOnlyIfEnabled)
            {
                return null;
            }

            // Set before the fill step, so ToPcdmisCommand runs with PartProgram pointing at this
            // program.
            PartProgram = partProgram;
            PCDLRN.Command cmd = null;

            if (type == DIMENSION_START_LOCATION)
            {
                cmd = partProgram.Commands.Add(OBTYPE.DIMENSION_START_LOCATION, false);
            }
            else
            {
                throw new NotSupportedException();
            }

            if (cmd != null)
            {
                ToPcdmisCommand(ref cmd);
            }

            return cmd;
        }

        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram _partProgram, Dictionary<string, PCDLRN.Command> _pcDmisToCruiserIdsMap)
        {
            // Stored even when the element is disabled and null comes back.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        public override object Clone()
        {
            throw new NotSupportedException();
        }

        public override int CompareTo(object obj)
        {
            throw new NotSupportedException();
        }

        public List<string> RefIds
        {
            get => refIds;
            set => refIds = value;
        }
    }
}
