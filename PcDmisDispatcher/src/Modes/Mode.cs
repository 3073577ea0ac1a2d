/*
 * Wraps one PC-DMIS SET_MODE command as an element that holds two strings, an id and a mode.
 * FromPcdmisCommand copies the FTYPE_ID and FTYPE_MODE text out of an existing command.
 * ToPcdmisCommand first lets the base element write its part and then writes both strings back.
 * CreateCommand adds a new SET_MODE command to a part program and fills it the same way. Both
 * conversion methods leave the object and the command alone and return false for any other command
 * type, and CompareTo works as a case-insensitive equality test rather than an ordering.
 */
using JsonConverterFromStream;
using System;
using System.Collections.Generic;
using PcDmisDispatcher.Features;


namespace PcDmisDispatcher.Modes
{
    public class Mode : Features.Element
    {
        #region Constructors

        public Mode() {}

        public Mode(string inId, String theMode)
        {
            id = inId;
            mode = theMode;
        }

        /// <summary>
        /// The false result for a command that is not SET_MODE is discarded here, so such a command
        /// yields a Mode whose id and mode keep their empty-string defaults.
        /// </summary>
        public Mode(PCDLRN.Command cmd)
        {
            FromPcdmisCommand(cmd);
        }

        public Mode(Mode source)
        {
            id = source.ID;
            mode = source.mode;
        }

        #endregion

        #region Properties

        private string id = "";
        public override string ID { get => id; set => id = value; }

        private string mode = "";
        public string ModeType { get => mode; set => mode = value; }

        /// <summary>
        /// A new list is built on every read, so a caller that changes the returned list does not
        /// affect later reads.
        /// </summary>
        public override List<PCDLRN.OBTYPE> SupportedCommandTypes
        {
            get
            {
                return new List<PCDLRN.OBTYPE>
                {
                    PCDLRN.OBTYPE.SET_MODE
                };
            }
        }

        #endregion

        #region Methods

        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {
            if (cmd.Type == PCDLRN.OBTYPE.SET_MODE)
            {
                // Set all values.
                id = cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_ID, 0);
                this.mode = cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FTYPE_MODE, 0);
                return true;
            }
            return false;
        }

        public override bool ToPcdmisCommand(ref PCDLRN.Command cmdPcdmis)
        {
            if (cmdPcdmis.Type == PCDLRN.OBTYPE.SET_MODE)
            {
                base.ToPcdmisCommand(ref cmdPcdmis);
                cmdPcdmis.PutText(mode, PCDLRN.ENUM_FIELD_TYPES.FTYPE_MODE, 0);
                cmdPcdmis.PutText(id, PCDLRN.ENUM_FIELD_TYPES.FTYPE_ID, 0);
                return true;
            }
            return false;
        }

        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram)
        {
            PartProgram = partProgram;
            PCDLRN.Command cmdPcdmis = partProgram.Commands.Add(PCDLRN.OBTYPE.SET_MODE, true);
            ToPcdmisCommand(ref cmdPcdmis);
            return cmdPcdmis;
        }

        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram _partProgram, Dictionary<string, PCDLRN.Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        #endregion

        #region Interface Implementations

        public override object Clone()
        {
            return new Mode(this);
        }

        /// <summary>
        /// Returns only 0 or -1, so it cannot be used for sorting. It returns 0 when both id and
        /// mode match ignoring case, so "Auto" and "AUTO" count as equal. Any difference, or an
        /// object that is not a Mode, gives -1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is Mode)
            {
                Mode rhs = obj as Mode;

                if (string.Compare(this.id, rhs.ID, true) != 0 || string.Compare(mode, rhs.mode, true) != 0)
                    return -1;


                return 0;
            }

            return -1;
        }

        #endregion
    }
}
