using PcDmisDispatcher.Features;
using PCDLRN;
using System.Collections.Generic;

namespace PcDmisDispatcher.Probes
{
    /// <summary>
    /// Makes a tip of the loaded probe the active one: one SET_ACTIVE_TIP command naming the tip.
    /// The name is T followed by the star tip index, and, for a tip set by wrist joint angles, the
    /// A and B angles and the C angle when there is one; for example T1A90B-180.
    /// </summary>
    public class SetActiveTip : Element
    {
        private string id = "";
        public override string ID { get => id; set => id = value; }

        public string Name { get; set; } = "";
        public string ProbeName { get; set; } = "";
        public Vector TipVector { get; set; }
        public double Angle { get; set; }

        private readonly double? a;
        private readonly double? b;
        private readonly double? c;
        private uint starTipIndex;

        public SetActiveTip() { }

        public SetActiveTip(double? a, double? b, double? c)
        {
            this.a = a;
            this.b = b;
            this.c = c;
        }

        public void SetStarTipIndex(uint index)
        {
            starTipIndex = index;
        }

        /// <summary>
        /// Missing A or B angles are written as 0.
        /// </summary>
        public void FormatTipName(bool hasJointPositions)
        {
            Name = "T" + starTipIndex;
            if (hasJointPositions)
            {
                Name += "A" + (a ?? 0) + "B" + (b ?? 0);
                if (c.HasValue)
                {
                    Name += "C" + c.Value;
                }
            }
        }

        /// <summary>
        /// Exact comparison, a missing angle matching only a missing angle.
        /// </summary>
        public bool CompareAngles(double? a, double? b, double? c)
        {
            return this.a == a && this.b == b && this.c == c;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != OBTYPE.SET_ACTIVE_TIP) return false;

            base.ToPcdmisCommand(ref cmd);
            cmd.PutText(Name, ENUM_FIELD_TYPES.vNAMEFIELD, 0);
            return true;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(OBTYPE.SET_ACTIVE_TIP, true);
            ToPcdmisCommand(ref cmd);
            return cmd;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
    }
}
