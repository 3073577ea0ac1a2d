/*
 * Holds the start and end points, the two discard counts and the discard tolerance of a scan
 * segment, and copies them to and from the SSEG fields of a PC-DMIS command. Reading replaces a
 * point only when all three of its coordinates parse, and writing skips a point that is null, so a
 * missing point is left untouched on both sides. Clone makes a deep copy, and CompareTo returns 0
 * when all values match and -1 otherwise.
 */
using PcDmisDispatcher.Features;
using System;

namespace PcDmisDispatcher.ConstructedMethods {
    public class ScanSegmentMethod : BaseMethod {
        public Interfaces.IPoint StartPoint { get => startPoint; set => startPoint = value; }

        public Interfaces.IPoint EndPoint { get => endPoint; set => endPoint = value; }

        public int StartDiscardNumber { get => startDiscardNumber; set => startDiscardNumber = value; }

        public int EndDiscardNumber { get => endDiscardNumber; set => endDiscardNumber = value; }

        public double DiscardTolerance { get => discardTolerance; set => discardTolerance = value; }

        private Interfaces.IPoint startPoint;

        private Interfaces.IPoint endPoint;

        private int startDiscardNumber;

        private int endDiscardNumber;

        private double discardTolerance;

        public ScanSegmentMethod() {
        }

        /// <summary>
        /// The points are cloned, not shared, and must be the concrete Point type for the cast to
        /// succeed. A null point in the source stays null in the copy.
        /// </summary>
        public ScanSegmentMethod(ScanSegmentMethod method) {
            if (method.StartPoint != null) {
                startPoint = (Point)(method.StartPoint as Point).Clone();
            }
            if (method.EndPoint != null) {
                endPoint = (Point)(method.EndPoint as Point).Clone();
            }
            StartDiscardNumber = method.StartDiscardNumber;
            EndDiscardNumber = method.EndDiscardNumber;
            DiscardTolerance = method.DiscardTolerance;
        }

        /// <summary>
        /// Always returns true, even when nothing parses. A point keeps its previous value, null
        /// for a new object, unless X, Y and Z all parse. The counts and the tolerance become 0
        /// when their text does not parse, because TryParse writes 0 on failure.
        /// </summary>
        public override bool FromPcdmisCommand(PCDLRN.Command cmd) {
            double x = 0, y = 0, z = 0;
            if (double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_START_X), out x)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_START_Y), out y)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_START_Z), out z)) {
                StartPoint = new Point(x, y, z);
            }
            if (double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_END_X), out x)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_END_Y), out y)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_END_Z), out z)) {
                EndPoint = new Point(x, y, z);
            }
            int.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_START_DISCARD_NUMBER), out startDiscardNumber);
            int.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_END_DISCARD_NUMBER), out endDiscardNumber);
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_DISCARD_TOLERANCE), out discardTolerance);
            return true;
        }

        /// <summary>
        /// The counts and the tolerance are always written. Each point is written only when it is
        /// set.
        /// </summary>
        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd) {
            if (StartPoint != null) {
                cmd.PutText(StartPoint.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_START_X);
                cmd.PutText(StartPoint.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_START_Y);
                cmd.PutText(StartPoint.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_START_Z);
            }
            if (EndPoint != null) {
                cmd.PutText(EndPoint.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_END_X);
                cmd.PutText(EndPoint.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_END_Y);
                cmd.PutText(EndPoint.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_END_Z);
            }
            cmd.PutText(StartDiscardNumber.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_START_DISCARD_NUMBER);
            cmd.PutText(EndDiscardNumber.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_END_DISCARD_NUMBER);
            cmd.PutText(DiscardTolerance.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_SSEG_DISCARD_TOLERANCE);
            return true;
        }

        public override object Clone() => new ScanSegmentMethod(this);

        /// <summary>
        /// The tolerance matches within the inherited epsilon and the counts must match exactly. A
        /// point is compared only when this object's point is non-null.
        /// </summary>
        public override int CompareTo(object obj) {
            if (obj is ScanSegmentMethod sscan) {
                if (Math.Abs(DiscardTolerance - sscan.DiscardTolerance) > epsilon ||
                    StartDiscardNumber != sscan.StartDiscardNumber ||
                    EndDiscardNumber != sscan.EndDiscardNumber ||
                    (StartPoint != null && (StartPoint as Point).CompareTo(sscan.StartPoint) != 0) ||
                    (EndPoint != null && (EndPoint as Point).CompareTo(sscan.EndPoint) != 0)) {
                    return -1;
                }
                return 0;
            }
            return -1;
        }
    }
}
