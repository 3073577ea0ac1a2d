/*
 * Represents a measured point feature backed by a PC-DMIS OB_UF_PNT command. Shared feature data
 * passes through the MeasuredFeature base, and the hit data passes through BasicHits. Reading and
 * writing run the base first and handle the hits only if the base succeeds. CreateCommand appends
 * the point command and a raw-data command to a part program, then writes this object's settings
 * into the point command.
 */
using BRIVAVO.Models.Features;
using PcDmisDispatcher.CommandsBase;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Models.Features;
using System;
using System.Collections.Generic;
using PCDLRN;
using Point = BRIVAVO.Models.Features.Point;

namespace PcDmisDispatcher.MeasuredFeatures
{
    public class MeasuredPoint : MeasuredFeature
    {
        private BasicHits hits;
        public BasicHits Hits { get => hits; set => hits = value; }
        /// <summary>
        /// A new list is built on every access, so callers cannot change the stored set of
        /// supported types.
        /// </summary>
        public override List<OBTYPE> SupportedCommandTypes => new List<OBTYPE>() { OBTYPE.OB_UF_PNT };

        public MeasuredPoint() : base()
        {
            Hits = new BasicHits();
        }

        /// <summary>
        /// The hits are created before FromPcdmisCommand runs, because the read fills them. The
        /// read's result is ignored, so a command of another type leaves the defaults in place.
        /// </summary>
        public MeasuredPoint(PCDLRN.Command cmd) : base()
        {
            hits = new BasicHits();
            FromPcdmisCommand(cmd);


        }

        public MeasuredPoint(MeasuredPoint input) : base(input)
        {
            // The hits are cloned rather than shared, so editing the copy does not change the
            // source. A null input.Hits would throw here.
            Hits = input.Hits.Clone() as BasicHits;
        }

        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {
            // Checking the command type before the base read means a command of another type
            // changes nothing.
            if(cmd.Type != OBTYPE.OB_UF_PNT) return false;

            if(base.FromPcdmisCommand(cmd))
            {
                Hits.FromPcdmisCommand(cmd);
                return true;
            }
            return false;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (base.ToPcdmisCommand(ref cmd))
            {
                Hits.ToPcdmisCommand(ref cmd);
                return true;
            }
            return false;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            // A disabled feature that should only be added when enabled returns null, and nothing
            // is added to the program.
            if (Disabled && AddOnlyIfEnabled) return null;
            PartProgram = partProgram; 
            Command newCmd = partProgram.Commands.Add(OBTYPE.OB_UF_PNT, true);
            if (newCmd != null)
            {
              // A raw-data command is added straight after the point command, before the point's
              // fields are written.
              Command rawdataCmd= partProgram.Commands.Add(OBTYPE.OB_OU_RAWDATA, true);
                ToPcdmisCommand(ref newCmd);
            }
            return newCmd;
        }
        /// <summary>
        /// The id map is stored on the feature before the command is created, so it is set when the
        /// single-argument overload runs.
        /// </summary>
        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        public override int CompareTo(object obj)
        {
            if (!(obj is MeasuredPoint)) return -1;

            MeasuredPoint pt = obj as MeasuredPoint;
            // Both the base feature data and the hits must compare equal for the result to be 0.
            if (base.CompareTo(obj) != 0 || this.Hits.CompareTo(pt.Hits) != 0) return -1;

            return 0;
        }

        public override object Clone()
        {
            return new MeasuredPoint(this);
        }

    }

}
