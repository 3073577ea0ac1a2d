/*
 * Tracks the active probe by id, name, hotspot index and current tip, and checks whether a
 * requested move or tool end already matches it, so the caller can skip setting a tip again. Both
 * checks return false when no tip is active.
 */
using Lantezo.Schema.V1009.MetILInstructions;
using PcDmisDispatcher.Extensions;
using PcDmisDispatcher.Probes;

namespace PcDmisDispatcher.Processors
{
    public class ActiveProbe
    {
		public string GUID { get; set; }
		public string Name { get; set; }
		public int HotSpotID { get; set; }
		public SetActiveTip ActiveTip { get; set; }

		/// <summary>
		/// Init runs first, so the guid argument overwrites its empty default. The parameterless
		/// constructor leaves Name null.
		/// </summary>
		public ActiveProbe(string guid, string name)
        {
			Init();
			Name = name;
			GUID = guid;
		}
        public ActiveProbe()
        {
			Init();
        }

        private void Init()
        {
			GUID = "";
			HotSpotID = 0;
			ActiveTip = null;
		}

		/// <summary>
		/// Matches when the A, B and C joint angles agree with the tip and ToolEndIndex equals
		/// HotSpotID. A null move counts as a match, and any exception gives false.
		/// </summary>
		public bool DoesTipAlreadyExist(MoveAbsolute absMove)
        {
            try
            {
                if (ActiveTip == null)
                {
                    return false;
                }

                if (absMove != null)
                {
                    double? a = absMove.SpecifiedJointPositions.GetValueFromKey("A");
                    double? b = absMove.SpecifiedJointPositions.GetValueFromKey("B");
                    double? c = absMove.SpecifiedJointPositions.GetValueFromKey("C");

                    if (!ActiveTip.CompareAngles(a, b, c))
                    {
                        return false;
                    }
                    if (HotSpotID != absMove.ToolEndIndex)
                    {
                        return false;
                    }
                }

                return true;
            }
            catch
            {
                return false;
            }

        }

        /// <summary>
        /// Compares only the tip's ID, converted to int, with toolEndId; angles and HotSpotID play
        /// no part here.
        /// </summary>
        public bool DoesTipAlreadyExist(uint toolEndId)
        {
            if (ActiveTip == null)
            {
                return false;
            }
            if (System.Convert.ToInt32(ActiveTip.ID) != toolEndId)
            {
                return false;
            }
            return true;
        }
    }
}
