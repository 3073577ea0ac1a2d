/*
 * Models a TELVINIA scan: scan settings, boundary points and offsets held on a DCCMEAS command,
 * plus a list of BasicScn sub-scans stored on the BSCAN commands that follow it. FromPcdmisCommand
 * and ToPcdmisCommand read and write the DCCMEAS fields, then walk the command cursor forward
 * through the BSCANs with moveToNextBasicScan and rewind it with moveBackToTelviniaScan so it ends
 * on the DCCMEAS again. CreateCommand adds the DCCMEAS, one BSCAN per sub-scan and the DCCMEAS_END
 * in that order before filling them. Clone and CompareTo copy and compare sub-scans and boundary
 * points element by element.
 */
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Interfaces;
using IPoint = PcDmisDispatcher.Interfaces.IPoint;
using PcDmisDispatcher.SharedFunctions;
using PcDmisDispatcher.SharedFunctions.Extensions;
using PCDLRN;
using System.Collections.Generic;

namespace PcDmisDispatcher.Scans
{
    /// <summary>
    /// A TELVINIA scan spans a DCCMEAS command, its BSCAN sub-commands and a closing DCCMEAS_END, all
    /// held as siblings in the command list.
    /// </summary>
    public class TelviniaScan : BaseScan
    {
        /// <summary>
        /// Kept in command order: the nth entry pairs with the nth BSCAN after the DCCMEAS when
        /// reading or writing.
        /// </summary>
        private List<BasicScn> basicScans = new List<BasicScn>();
        private bool autoClearPlane;
        private bool singlePoint;
        private bool selectedOnly;
        private bool useBestfit;
        private bool cadCompensation;
        private ScanTechniqueEnum scanTechnique;
        private double surfaceThickness;
        private string featureLocatorBMP = "";
        private string featureLocatorWAV = "";
        private string featureLocatorText = "";
        /// <summary>
        /// Stored as IPoint, but cloning and comparing cast each entry to Features.Point, so
        /// another IPoint type here throws InvalidCastException.
        /// </summary>
        private List<IPoint> boundaryPoints = new List<IPoint>();

        private double offset;
        private double offsetTol;

        public List<BasicScn> BasicScans { get => basicScans; set => basicScans = value; }
        public bool AutoClearPlane { get => autoClearPlane; set => autoClearPlane = value; }
        public bool SinglePoint { get => singlePoint; set => singlePoint = value; }
        public bool SelectedOnly { get => selectedOnly; set => selectedOnly = value; }
        public bool UseBestfit { get => useBestfit; set => useBestfit = value; }
        public bool CadCompensation { get => cadCompensation; set => cadCompensation = value; }
        public ScanTechniqueEnum ScanTechnique { get => scanTechnique; set => scanTechnique = value; }
        public double SurfaceThickness { get => surfaceThickness; set { surfaceThickness = value; Thickness = value; } } //if used, set surface thickness to shared thickness property
        public string FeatureLocatorBMP { get => featureLocatorBMP; set => featureLocatorBMP = value; }
        public string FeatureLocatorWAV { get => featureLocatorWAV; set => featureLocatorWAV = value; }
        public string FeatureLocatorText { get => featureLocatorText; set => featureLocatorText = value; }
        public List<IPoint> BoundaryPoints { get => boundaryPoints; set => boundaryPoints = value; }
        public double Offset { get => offset; set => offset = value; }
        public double OffsetTol { get => offsetTol; set => offsetTol = value; }

        /// <summary>
        /// Builds a new list on each read. Only DCCMEAS is listed, because the BSCAN and
        /// DCCMEAS_END commands are handled inside this scan.
        /// </summary>
        public override List<OBTYPE> SupportedCommandTypes { get { return new List<OBTYPE>() { OBTYPE.DCCMEAS }; } }

        #region Constructors
        public TelviniaScan() : base() { }
        /// <summary>
        /// Reads straight from cmd. If cmd is not a DCCMEAS, FromPcdmisCommand returns false and
        /// the fields keep their defaults.
        /// </summary>
        public TelviniaScan(Command cmd) { FromPcdmisCommand(cmd); }
        public TelviniaScan(TelviniaScan scan) : base(scan)
        {
            foreach (var basicScan in scan.BasicScans)
            {
                BasicScans.Add((BasicScn)basicScan.Clone());
            }
            AutoClearPlane = scan.AutoClearPlane;
            SinglePoint = scan.SinglePoint;
            SelectedOnly = scan.SelectedOnly;
            UseBestfit = scan.UseBestfit;
            CadCompensation = scan.CadCompensation;
            ScanTechnique = scan.ScanTechnique;
            // Set through the property, so the base Thickness is copied as well.
            SurfaceThickness = scan.SurfaceThickness;
            FeatureLocatorBMP = scan.FeatureLocatorBMP;
            FeatureLocatorWAV = scan.FeatureLocatorWAV;
            FeatureLocatorText = scan.FeatureLocatorText;
            foreach (var boundaryPoint in scan.BoundaryPoints)
            {
                BoundaryPoints.Add((IPoint)((Features.Point)boundaryPoint).Clone());
            }
            Offset = scan.Offset;
            OffsetTol = scan.OffsetTol;
        }
        #endregion

        /// <summary>
        /// Shifts each boundary point in place after the base shift, e.g. (1, 2, 3) with offset
        /// (10, 0, -1) becomes (11, 2, 2).
        /// </summary>
        public override void updateWithOffset(double x, double y, double z)
        {
            base.updateWithOffset(x, y, z);

            foreach (var boundaryPoint in BoundaryPoints)
            {
                boundaryPoint.X += x;
                boundaryPoint.Y += y;
                boundaryPoint.Z += z;
            }
        }

        #region helper functions
        /// <summary>
        /// Walks cmd forward to the next BSCAN. Stops with false at DCCMEAS_END so sub-scans of a
        /// following TELVINIA scan are never picked up. cmd is left wherever the walk ended.
        /// </summary>
        private bool moveToNextBasicScan(ref Command cmd)
        {
            if (cmd != null)
            {
                // Next moves cmd itself, so the caller sees the new position. Running off the end
                // of the list also gives false.
                while (cmd.Next())
                {
                    if (cmd.Type == OBTYPE.BSCAN)
                    {
                        //found next basic scan
                        return true;
                    }
                    else if (cmd.Type == OBTYPE.DCCMEAS_END)
                    {
                        //we arrived at end command
                        return false;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Walks cmd back to its owning DCCMEAS. Hitting a DCCMEAS_END first means cmd was outside
        /// any TELVINIA scan, so false is returned.
        /// </summary>
        private bool moveBackToTelviniaScan(ref Command cmd)
        {
            if (cmd != null)
            {
                // A cmd already on a DCCMEAS is left where it is.
                if (cmd.Type == OBTYPE.DCCMEAS)
                {
                    return true;
                }
                while (cmd.Prev())
                {
                    if (cmd.Type == OBTYPE.DCCMEAS)
                    {
                        return true;
                    }
                    else if (cmd.Type == OBTYPE.DCCMEAS_END)
                    {
                        return false;
                    }
                }
            }
            return false;
        }
        #endregion
        #region Overloads
        public override object Clone()
        {
            return new TelviniaScan(this);
        }

        /// <summary>
        /// Works as an equality test: any difference gives -1 and only a full match gives 0. It
        /// never returns a positive value, so it does not order scans.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is TelviniaScan)
            {
                // Do the basic compare
                if (base.CompareTo(obj) != 0) { return -1; }

                TelviniaScan objToCompare = obj as TelviniaScan;

                //Validate TelviniaScan
                if (objToCompare.AutoClearPlane != AutoClearPlane ||
                    objToCompare.SinglePoint != SinglePoint ||
                    objToCompare.SelectedOnly != SelectedOnly ||
                    objToCompare.UseBestfit != UseBestfit ||
                    objToCompare.CadCompensation != CadCompensation ||
                    objToCompare.ScanTechnique != ScanTechnique ||
                    System.Math.Abs(objToCompare.SurfaceThickness - SurfaceThickness) > epsilon ||
                    objToCompare.BoundaryPoints.Count != BoundaryPoints.Count ||
                    System.Math.Abs(objToCompare.Offset - Offset) > epsilon ||
                    System.Math.Abs(objToCompare.OffsetTol - OffsetTol) > epsilon)
                { return -1; }

                //basic boundary point comparison
                for (int i = 0; i < BoundaryPoints.Count; i++)
                {
                    // The point counts were checked equal above, so indexing the other list stays
                    // in range. Points are compared pairwise by position, so the same points in
                    // another order count as different.
                    if (((Features.Point)BoundaryPoints[i]).CompareTo(objToCompare.BoundaryPoints[i]) != 0) { return -1; }
                }

				//scans
                if (BasicScans.Count != objToCompare.BasicScans.Count) { return -1; }
                for (int j = 0; j < BasicScans.Count; j++)
                {
                    // Sub-scans are compared in list order, each through BasicScn.CompareTo.
                    if (BasicScans[j].CompareTo(objToCompare.BasicScans[j]) != 0) { return -1; }
                }

                

                return 0;
            }
            return -1;

        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            // Check if cmd is DCCMEAS
            if (cmd.Type != OBTYPE.DCCMEAS) return false;
            if (!base.FromPcdmisCommand(cmd)) return false;

            double tempValue = 0;
            double tempX = 0, tempY = 0, tempZ = 0;

            // Each toggle is read at index 0 and is true only when it equals ONOFF.ON.
            AutoClearPlane = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.CK_DCP, 0) == (int)ONOFF.ON;
            SinglePoint = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.CK_DCLO, 0) == (int)ONOFF.ON;
            SelectedOnly = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.CK_DENPART, 0) == (int)ONOFF.ON;
            UseBestfit = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.CK_DBF, 0) == (int)ONOFF.ON;
            CadCompensation = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.CK_TELVINIA, 0) == (int)ONOFF.ON;

            // Parses case-insensitively from index 1. On failure TryParse sets scanTechnique to
            // the enum's default value rather than keeping the old one.
            System.Enum.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_SCAN_TYPE, 1), true, out scanTechnique);

            // Set through the property, so Thickness follows. Text that does not parse keeps the
            // previous value.
            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_SURFACE_THICKNESS, 1), out tempValue))
            {
                SurfaceThickness = tempValue;
            }

            BoundaryPoints.Clear();
            int boundaryPointsCount = cmd.get_GetDataTypeCount(ENUM_FIELD_TYPES.LST_BOUNDARY);
            // Boundary slots are 1-based. A point is added only if all three coordinates parse, so
            // a bad slot is dropped and the points after it move up one place.
            for (int i = 1; i <= boundaryPointsCount; i++)
            {
                if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.LST_BOUNDARY, i), out tempX)
                    && double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.LST_BOUNDARY_Y, i), out tempY)
                    && double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.LST_BOUNDARY_Z, i), out tempZ))
                {
                    BoundaryPoints.Add(new Features.Point(tempX, tempY, tempZ));
                }
            }
            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_OFFSET, 0), out tempValue))
            {
                Offset = tempValue;
            }
            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FLD_OFFSET_TOL, 0), out tempValue))
            {
                OffsetTol = tempValue;
            }

            // Parse Basicscan comm
            BasicScans.Clear();
            // Each BSCAN before the DCCMEAS_END becomes one BasicScn, built from the cursor's
            // current position.
            while (moveToNextBasicScan(ref cmd))
            {
                BasicScans.Add(new BasicScn(cmd));
            }
            // Returns cmd to the DCCMEAS after the forward walk, so it ends where the caller
            // passed it in.
            moveBackToTelviniaScan(ref cmd);

            // NumberHits are already there
            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            // Check if cmd is DCCMEAS
            if (cmd.Type != OBTYPE.DCCMEAS) return false;
            if (!base.ToPcdmisCommand(ref cmd)) return false;

            cmd.SetToggleString(AutoClearPlane ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.CK_DCP, 0);
            cmd.SetToggleString(SinglePoint ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.CK_DCLO, 0);
            cmd.SetToggleString(SelectedOnly ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.CK_DENPART, 0);
            cmd.SetToggleString(UseBestfit ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.CK_DBF, 0);
            cmd.SetToggleString(CadCompensation ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.CK_TELVINIA, 0);

            // Written in upper case; reading back parses case-insensitively, so the value survives
            // a round trip.
            cmd.PutText(ScanTechnique.ToString().ToUpper(), ENUM_FIELD_TYPES.FLD_SCAN_TYPE, 1);
            cmd.PutText(SurfaceThickness.ToString(), ENUM_FIELD_TYPES.FLD_SURFACE_THICKNESS, 1);

            // Fill in boundary points
            for (int i = 0; i < BoundaryPoints.Count; i++)
            {
                // List index 0 goes to slot 1, matching the 1-based read loop.
                cmd.PutText(BoundaryPoints[i].X.ToString(), ENUM_FIELD_TYPES.LST_BOUNDARY, i + 1);
                cmd.PutText(BoundaryPoints[i].Y.ToString(), ENUM_FIELD_TYPES.LST_BOUNDARY_Y, i + 1);
                cmd.PutText(BoundaryPoints[i].Z.ToString(), ENUM_FIELD_TYPES.LST_BOUNDARY_Z, i + 1);
            }

            cmd.PutText(Offset.ToString(), ENUM_FIELD_TYPES.FLD_OFFSET, 0);
            cmd.PutText(OffsetTol.ToString(), ENUM_FIELD_TYPES.FLD_OFFSET_TOL, 0);

            // Pairs each sub-scan with the next BSCAN in order. If the BSCANs run out first, the
            // cursor is rewound and false is returned, and the sub-scans before that point stay
            // written.
            foreach (var basicScan in BasicScans)
            {
                // Find next basicscan command
                if (moveToNextBasicScan(ref cmd))
                {
                    basicScan.ToPcdmisCommand(ref cmd);
                }
                else
                {
                    moveBackToTelviniaScan(ref cmd);
                    return false;
                }
            }

            moveBackToTelviniaScan(ref cmd);
            // Written after the rewind, so it lands on the DCCMEAS rather than on a BSCAN.
            cmd.PutText(NumberHits.ToString(), ENUM_FIELD_TYPES.FLD_NUM_HITS, 0);
            return true;
        }

        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram)
        {
            PartProgram = partProgram;
            // Create DCCMEAS command
            var cmd = partProgram.Commands.Add(OBTYPE.DCCMEAS, true);

            // Create BASICSCAN commands
            foreach (var basicScan in BasicScans)
            {
                // Adds one BSCAN per sub-scan between the DCCMEAS and the DCCMEAS_END, the layout
                // the forward walk expects. The added commands are not kept, because
                // ToPcdmisCommand finds them by walking from cmd.
                partProgram.Commands.Add(OBTYPE.BSCAN, true);
            }
            // Reads the feed rate the new DCCMEAS was created with and writes it straight back.
            string feedrate = cmd.GetText(ENUM_FIELD_TYPES.FLD_FEED_RATE, 0);
            cmd.PutText(feedrate, ENUM_FIELD_TYPES.FLD_FEED_RATE, 0);
            // Create DCCMEAS end command
            partProgram.Commands.Add(OBTYPE.DCCMEAS_END, true);

            // Fill in properties
            ToPcdmisCommand(ref cmd);

            // Returns the DCCMEAS; both paths of ToPcdmisCommand rewind cmd to it after the walk.
            return cmd;
        }

        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // Stores the id map, then builds the commands exactly as the single-argument overload
            // does.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
        #endregion
    }
}
