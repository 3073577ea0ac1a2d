/*
 * Mirrors a recall-alignment command in a part program as an Element: it can be read from a
 * RECALL1 command, written back into one, or created new in a part program. FromPcdmisCommand
 * copies the ID, file name and internal/external toggle out of a command. ToPcdmisCommand pushes
 * them back in, and CreateCommand adds a new command and then fills it through ToPcdmisCommand.
 * When writeBeforeRecall is set, CreateCommand first writes a FileName.aln file from Trans and Rot
 * under the default data path. CompareTo and Clone look only at ID, file name and type.
 */
using Lantezo.Schema.Alignment;
using PcDmisDispatcher.Features;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.IO;

namespace PcDmisDispatcher.Alignments
{
    public class RecallAlignment : Element
    {
        private string id = string.Empty;
        private string fileName = string.Empty;

        private AlignIntExtTypeEnum type = AlignIntExtTypeEnum.External;
        /// <summary>
        /// When true, CreateCommand writes FileName.aln from Trans and Rot before filling the
        /// command; copies made through the copy constructor leave it false.
        /// </summary>
        public bool writeBeforeRecall = false;


        /// <summary>
        /// alignment id
        /// </summary>
        public override string ID { get { return id; } set => id = value; }
        /// <summary>
        /// filename
        /// </summary>
        public string FileName { get { return fileName; } set => fileName = value; }
        /// <summary>
        /// Type of alignment
        /// </summary>
        public AlignIntExtTypeEnum Type { get { return type; } set => type = value; }
        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>() { OBTYPE.RECALL1 };
        /// <summary>
        /// writeAlnFile reads indices 0 to 2, so a set list needs at least three values.
        /// </summary>
        public List<double> Trans { get; set; }
        /// <summary>
        /// writeAlnFile reads indices 0 to 8, emitting them as 0,3,6 then 1,4,7 then 2,5,8, so a
        /// set list needs nine values.
        /// </summary>
        public List<double> Rot { get; set; }
        public RecallAlignment()
        {
            id = string.Empty;
            fileName = string.Empty;
            type = AlignIntExtTypeEnum.External;
        }

        /// <summary>
        /// The result of FromPcdmisCommand is ignored, so a command of another type leaves the
        /// defaults set above.
        /// </summary>
        public RecallAlignment(Command cmd)
        {
            id = string.Empty;
            fileName = string.Empty;
            type = AlignIntExtTypeEnum.External;
            FromPcdmisCommand(cmd);
        }
        /// <summary>
        /// Copies only ID, file name and type; Trans, Rot and writeBeforeRecall are not carried
        /// over, so Clone does not keep them either.
        /// </summary>
        public RecallAlignment(RecallAlignment recallAlign)
        {
            id = recallAlign.ID;
            fileName = recallAlign.FileName;
            type = recallAlign.Type;
        }
        /// <summary>
        /// ID and type keep their field initializers, empty and External.
        /// </summary>
        public RecallAlignment(string displayName, List<double> trans, List<double> rot)
        {
            fileName = displayName;
            Trans = trans;
            Rot = rot;
        }

        /// <summary>
        /// Returns false and leaves every field untouched for any command that is not RECALL1. The
        /// toggle index is cast straight to the enum, so enum values must line up with the
        /// command's toggle positions.
        /// </summary>
        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type != OBTYPE.RECALL1)
            {
                return false;
            }
            // Get type
            type = (AlignIntExtTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.vINTERNAL_FIELD_EXTERNAL_COMPUTED, 0);
            id = cmd.GetText(ENUM_FIELD_TYPES.vIDFIELD, 0);
            // Get filename
            fileName = cmd.GetText(ENUM_FIELD_TYPES.vNAMEFIELD, 0);
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.RECALL1)
            {
                return false;
            }

            // Default
            base.ToPcdmisCommand(ref cmd);

            // Core element features
            if (!string.IsNullOrEmpty(id) && !string.IsNullOrWhiteSpace(id))
            {
                cmd.PutText(id, ENUM_FIELD_TYPES.vIDFIELD, 0);
            }
            else
            {
                // A blank or whitespace ID is not written; the ID already on the command is read
                // back instead, so afterwards id matches the command.
                id = cmd.GetText(ENUM_FIELD_TYPES.vIDFIELD, 0); ;
            }
            // Unique
            cmd.SetToggleString((int)type, ENUM_FIELD_TYPES.vINTERNAL_FIELD_EXTERNAL_COMPUTED, 0);
            cmd.PutText(fileName, ENUM_FIELD_TYPES.vNAMEFIELD, 0);

            return true;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            // Save partProgram into local variable
            PartProgram = partProgram;

            Command cmd = partProgram.Commands.Add(OBTYPE.RECALL1, true);
            // Defaults apply only when a list is null: zero translation and an identity rotation.
            // A non-null list that is too short still fails in writeAlnFile with an out-of-range
            // exception.
            if (writeBeforeRecall)
            {
                //write alignment to file before recall
                if (Trans == null)
                {
                    Trans = new List<double>() { 0, 0, 0 };
                }
                if (Rot == null)
                {
                    Rot = new List<double>() { 1, 0, 0, 0, 1, 0, 0, 0, 1 };
                }
            
                // The file is written before ToPcdmisCommand puts the same FileName into the
                // command's name field.
                writeAlnFile(Trans, Rot, partProgram);
            }
            ToPcdmisCommand(ref cmd);
            return cmd;
        }

        /// <summary>
        /// The input dictionary will have saved the IDs of all the recall commands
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
        /// Creates or overwrites the file at the default data path. Layout: schema version, units
        /// and a constant 1 as 32-bit ints, FileName as a length-prefixed string, then 24 doubles.
        /// </summary>
        void writeAlnFile(List<double> trans, List<double> rot, PartProgram partProgram)
        {
            // Save alignment
            string path = SharedUtilities.GarrolorPath.GetSystemVisibleDefaultDataPath() + "\\" + FileName + ".aln";
            int alignVersion = partProgram.ProgramVersionSchema;
            int units = (int)partProgram.Units;
            int type = 1;

            using (BinaryWriter writer = new BinaryWriter(File.Open(path, FileMode.Create)))
            {
                writer.Write(alignVersion);
                writer.Write(units);
                writer.Write(type);
                writer.Write(FileName);
                double[] identities = new double[] { 0, 1, 0, 0, 0, 0, 1, 0, 0, 0, 0, 1 };
                // Each group of four is one translation component followed by three rotation
                // entries; the defaults, Trans {0,0,0} and identity Rot, give
                // {0,1,0,0,0,0,1,0,0,0,0,1}, the same as identities.
                double[] Tvalues = new double[] { trans[0], rot[0], rot[3], rot[6], trans[1], rot[1], rot[4], rot[7], trans[2], rot[2], rot[5], rot[8] };
                // Each step writes the identity value and then the matching Tvalues entry,
                // interleaving the two arrays.
                for (int i = 0; i < 12; i++)
                {
                    writer.Write(identities[i]);
                    writer.Write(Tvalues[i]);
                }
            }
        }

        /// <summary>
        /// Works as an equality test: it returns 0 when ID and file name match ignoring case and
        /// the type is equal, and -1 otherwise, including for null or other types; Trans and Rot
        /// are not compared.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is RecallAlignment)
            {
                RecallAlignment temp = obj as RecallAlignment;
                if ((String.Compare(id, temp.ID, true) == 0) &&
                    (String.Compare(fileName, temp.FileName, true) == 0) &&
                    (type == temp.Type))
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
            return new RecallAlignment(this);
        }
    }
}
