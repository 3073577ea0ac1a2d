/*
 * Holds the settings, nominal geometry and scan points of a PC-DMIS basic scan, and moves them
 * between this object and a PCDLRN BASICSCN command. FromPcdmisCommand reads each value by field
 * type and type index, parsing text and toggle values. A guarded parse that fails keeps the
 * property's current value. It then rebuilds the point list from the hit count. ToPcdmisCommand
 * writes the same fields back with the same indices and writes the scan points last, and
 * CreateCommand adds a new BASICSCN command to a part program and fills it that way. The find-noms
 * and learn modes pass through converter objects, and copying, comparison within epsilon and
 * translation by an offset also cover every scan point.
 */
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Interfaces;
using IPoint = PcDmisDispatcher.Interfaces.IPoint;
using PcDmisDispatcher.Scan;
using PCDLRN;
using System;
using System.Collections.Generic;
using System.Linq;

namespace PcDmisDispatcher.Scans
{
    /// <summary>
    /// Members used here without a declaration, such as ID, TheoreticalStart, TheoreticalEnd,
    /// NumberHits, the scan vectors, epsilon and PartProgram, come from BaseScan or its ancestors.
    /// </summary>
    public class BasicScn : BaseScan
    {
        /// <summary>
        /// Nominal point written to the XLO, YLO and ZLO fields at type index 1000004. When it is
        /// null those fields are not written, CompareTo skips it and updateWithOffset leaves it
        /// alone.
        /// </summary>
        private IPoint theoretical;
        public IPoint Theoretical
        {
            get
            {
                return theoretical;
            }
            set
            {
                theoretical = value;
            }
        }

        /// <summary>
        /// Stored in FIELD_SCANLINES at type index 0. On read, int.TryParse writes straight into
        /// this field, so text that does not parse sets it to 0 rather than keeping the old count.
        /// </summary>
        private int controlPoints;
        public int ControlPoints
        {
            get { return controlPoints; }
            set { controlPoints = value; }
        }

        /// <summary>
        /// Distance is the initial value and also the fallback of both filter conversions, so an
        /// unknown filter string or an unlisted enum value both end up as Distance.
        /// </summary>
        private BasicScnFilterTypeEnum filterType = BasicScnFilterTypeEnum.Distance;
        public BasicScnFilterTypeEnum FilterType
        {
            get
            {
                return filterType;
            }

            set
            {
                filterType = value;
            }
        }

        /// <summary>
        /// Stored as text in FIELD_TEXT_31 at type index 1000004. As with controlPoints,
        /// int.TryParse writes this field directly, so unparsable text reads back as 0.
        /// </summary>
        private int crossingTotal;
        public int CrossingTotal
        {
            get
            {
                return crossingTotal;
            }

            set
            {
                crossingTotal = value;
            }
        }

        /// <summary>
        /// FromPcdmisCommand clears and refills this list in place. A list handed in through the
        /// setter is therefore emptied and refilled by that call. It is not replaced.
        /// </summary>
        private List<IScanPoint> pointList = new List<IScanPoint>();
        public List<IScanPoint> PointList
        {
            get { return pointList; }
            set { pointList = value; }
        }

        private double depth;
        public double Depth
        {
            get
            {
                return depth;
            }

            set
            {
                depth = value;
            }
        }

        private bool useHSSDAT;
        public bool UseHSSDAT
        {
            get
            {
                return useHSSDAT;
            }

            set
            {
                useHSSDAT = value;
            }
        }

        private bool useStartEndDelay;
        public bool UseStartEndDelay
        {
            get { return useStartEndDelay; }
            set { useStartEndDelay = value; }
        }

        private double scanDensity = 2.5;
        public double ScanDensity
        {
            get { return scanDensity; }
            set { scanDensity = value; }
        }

        /// <summary>
        /// No plain field read sets this. modesFromPcdmis converts toggle 34 at type index 1000006
        /// into it through BasicScnFindNomsConverter, and on write that converter, built over this
        /// scan, supplies the toggle index.
        /// </summary>
        private FindNomsTypeEnum basicScnNomsMode = FindNomsTypeEnum.FIND_NOMS;
        public FindNomsTypeEnum BasicScnNomsMode
        {
            get
            {
                return basicScnNomsMode;
            }

            set
            {
                basicScnNomsMode = value;
            }
        }

        /// <summary>
        /// Cast directly to and from the integer value of toggle 31 at type index 1000005, so the
        /// enum values have to equal the command's toggle indices. No range check is made, so an
        /// unexpected toggle value becomes an undefined enum value.
        /// </summary>
        private BasicScnHitTypeEnum basicScnHitType = BasicScnHitTypeEnum.Vector;
        public BasicScnHitTypeEnum BasicScnHitType
        {
            get
            {
                return basicScnHitType;
            }

            set
            {
                basicScnHitType = value;
            }
        }

        /// <summary>
        /// Like the hit type, this is a direct cast of toggle 65 at type index 1000004 in both
        /// directions.
        /// </summary>
        private BasicScnBoundaryTypeEnum boundaryType;
        public BasicScnBoundaryTypeEnum BoundaryType
        {
            get { return boundaryType; }
            set { boundaryType = value; }
        }

        /// <summary>
        /// Read from FIELD_TEXT_30 and written back as the upper-case enum name. The Line
        /// initializer only lasts until the first read, because a failed enum parse replaces it.
        /// </summary>
        private BasicScnMethodTypeEnum basicScnMethodType = BasicScnMethodTypeEnum.Line;
        public BasicScnMethodTypeEnum BasicScnMethodType
        {
            get
            {
                return basicScnMethodType;
            }

            set
            {
                basicScnMethodType = value;
            }
        }

        /// <summary>
        /// Uses the same ZLN, YLN and XLN fields as ScanPlaneVector. Only the type index, 1000004
        /// here and 1000001 for ScanPlaneVector, tells the two vectors apart in the command.
        /// </summary>
        private IVector boundaryPlaneVector;
        public IVector BoundaryPlaneVector
        {
            get { return boundaryPlaneVector; }
            set { boundaryPlaneVector = value; }
        }

        /// <summary>
        /// Shares the ZLNNEXT, YLNNEXT and XLNNEXT fields with ScanEndVector, told apart by type
        /// index 1000004 against 1000001.
        /// </summary>
        private IVector boundaryEndVector;
        public IVector BoundaryEndVector
        {
            get { return boundaryEndVector; }
            set { boundaryEndVector = value; }
        }

        /// <summary>
        /// Set on read by BasicScnLearnModeConverter from toggle 29 at type index 1000003.
        /// CompareTo checks it through compareModesTo together with the find-noms mode.
        /// </summary>
        private BasicScnLearnModeEnum basicScnLearnMode = BasicScnLearnModeEnum.NORMAL;
        public BasicScnLearnModeEnum BasicScnLearnMode
        {
            get
            {
                return basicScnLearnMode;
            }

            set
            {
                basicScnLearnMode = value;
            }
        }

        /// <summary>
        /// Read from FIELD_TEXT_10 and written back as text. StartAngle starts at 0 and EndAngle at
        /// 360, and each keeps that value when its text does not parse.
        /// </summary>
        private double startAngle;
        public double StartAngle
        {
            get { return startAngle; }
            set { startAngle = value; }
        }

        private double endAngle = 360;
        public double EndAngle
        {
            get { return endAngle; }
            set { endAngle = value; }
        }

        /// <summary>
        /// Toggle 19 at type index 1000003. It reads as true only when the toggle equals ONOFF.ON,
        /// and any other value gives false.
        /// </summary>
        private bool cce;
        public bool CCE
        {
            get { return cce; }
            set { cce = value; }
        }

        /// <summary>
        /// Starts at 0.1 and is replaced only when FIELD_TEXT_8 parses as a double.
        /// </summary>
        private double theoreticalDiameter = 0.1;
        public double TheoreticalDiameter
        {
            get { return theoreticalDiameter; }
            set { theoreticalDiameter = value; }
        }

        /// <summary>
        /// Starts at 360 and is replaced only when FIELD_TEXT_9 parses.
        /// </summary>
        private double theoreticalAngle = 360;
        public double TheoreticalAngle
        {
            get { return theoreticalAngle; }
            set { theoreticalAngle = value; }
        }

        /// <summary>
        /// A direct cast of toggle 5 at type index 1000001 in both directions, with no range check.
        /// </summary>
        private BasicScnInOutTypeEnum inOutType;
        public BasicScnInOutTypeEnum InOutType
        {
            get { return inOutType; }
            set { inOutType = value; }
        }

        /// <summary>
        /// Stored as text in FIELD_TEXT_26 at type index 1000001.
        /// </summary>
        private double pitch;
        public double Pitch
        {
            get { return pitch; }
            set { pitch = value; }
        }

        private bool isInsideTelviniaScan;
        public bool IsInsideTelviniaScan
        {
            get { return isInsideTelviniaScan; }
            set { isInsideTelviniaScan = value; }
        }

        public BasicScn() : base()
        {

        }

        /// <summary>
        /// The bool from FromPcdmisCommand is not checked here. A null or non-BASICSCN command
        /// therefore yields an object that still holds its initializer values.
        /// </summary>
        public BasicScn(PCDLRN.Command cmd) : base()
        {
            FromPcdmisCommand(cmd);
        }

        /// <summary>
        /// Makes a deep copy. Point, vector and scan-point members are cloned and not shared. The
        /// cast to ScanPoint requires every list entry to be a ScanPoint. IsInsideTelviniaScan is not
        /// copied.
        /// </summary>
        public BasicScn(BasicScn scan) : base(scan)
        {
            if (scan.Theoretical != null)
            {
                Theoretical = (IPoint)((Point)scan.Theoretical).Clone();
            }
            ControlPoints = scan.ControlPoints;
            FilterType = scan.FilterType;
            CrossingTotal = scan.CrossingTotal;
            Depth = scan.Depth;
            UseHSSDAT = scan.UseHSSDAT;
            UseStartEndDelay = scan.UseStartEndDelay;
            foreach (var p in scan.PointList)
            {
                PointList.Add(((ScanPoint)p).Clone() as ScanPoint);
            }
            ScanDensity = scan.ScanDensity;
            BasicScnNomsMode = scan.BasicScnNomsMode;
            BasicScnHitType = scan.BasicScnHitType;
            BoundaryType = scan.BoundaryType;
            BasicScnMethodType = scan.BasicScnMethodType;
            if (scan.BoundaryPlaneVector != null)
            {
                BoundaryPlaneVector = ((Vector)scan.BoundaryPlaneVector).Clone() as Vector;
            }

            if (scan.BoundaryEndVector != null)
            {
                BoundaryEndVector = ((Vector)scan.BoundaryEndVector).Clone() as Vector;
            }
            BasicScnLearnMode = scan.BasicScnLearnMode;
            StartAngle = scan.StartAngle;
            EndAngle = scan.EndAngle;
            CCE = scan.CCE;
            InOutType = scan.InOutType;
            TheoreticalDiameter = scan.TheoreticalDiameter;
            TheoreticalAngle = scan.TheoreticalAngle;
            Pitch = scan.Pitch;
        }

        /// <summary>
        /// Applies the base class offset first and then moves the nominal start, end and
        /// theoretical points and every scan point by (x, y, z). This method leaves the direction
        /// vectors unchanged. Example: offset (1, 0, -2) moves Theoretical from (10, 5, 3) to (11,
        /// 5, 1).
        /// </summary>
        public override void updateWithOffset(double x, double y, double z)
        {
            base.updateWithOffset(x, y, z);

            if (TheoreticalStart != null)
            {
                TheoreticalStart.X += x;
                TheoreticalStart.Y += y;
                TheoreticalStart.Z += z;
            }
            if (TheoreticalEnd != null)
            {
                TheoreticalEnd.X += x;
                TheoreticalEnd.Y += y;
                TheoreticalEnd.Z += z;
            }

            if (this.Theoretical != null)
            {
                this.Theoretical.X += x;
                this.Theoretical.Y += y;
                this.Theoretical.Z += z;
            }

            // Each point's TheoHit and MeasHit, with their Point members, must be non-null here.
            // Both hits move by the same amount, so the difference between measured and nominal
            // positions does not change.
            foreach (IScanPoint bp in PointList)
            {
                bp.TheoHit.Point.X += x;
                bp.TheoHit.Point.Y += y;
                bp.TheoHit.Point.Z += z;
                bp.MeasHit.Point.X += x;
                bp.MeasHit.Point.Y += y;
                bp.MeasHit.Point.Z += z;
            }
        }

        /// <summary>
        /// Matching is an exact, case-sensitive switch. "Body Axis" maps to BodyAxis, but "BODY
        /// AXIS", an empty string or any other unmatched text falls through to the Distance
        /// default.
        /// </summary>
        protected BasicScnFilterTypeEnum convertBasicScnFilterType(string type)
        {
            BasicScnFilterTypeEnum eType = BasicScnFilterTypeEnum.Distance;

            switch (type)
            {
                case "Body Axis":
                    eType = BasicScnFilterTypeEnum.BodyAxis;
                    break;
                case "DISTANCE":
                    eType = BasicScnFilterTypeEnum.Distance;
                    break;
                case "VARIABLE":
                    eType = BasicScnFilterTypeEnum.Variable;
                    break;
                case "NULLFILTER":
                    eType = BasicScnFilterTypeEnum.NullFilter;
                    break;
            }

            return eType;
        }

        /// <summary>
        /// Inverse of the overload above. The two agree on all four listed values, so a filter type
        /// written and read back is unchanged, and any other enum value is written as "DISTANCE".
        /// </summary>
        protected string convertBasicScnFilterType(BasicScnFilterTypeEnum type)
        {
            string sType = "DISTANCE";

            switch (type)
            {
                case BasicScnFilterTypeEnum.BodyAxis:
                    sType = "Body Axis";
                    break;
                case BasicScnFilterTypeEnum.Distance:
                    sType = "DISTANCE";
                    break;
                case BasicScnFilterTypeEnum.Variable:
                    sType = "VARIABLE";
                    break;
                case BasicScnFilterTypeEnum.NullFilter:
                    sType = "NULLFILTER";
                    break;
            }

            return sType;
        }

        /// <summary>
        /// Delegates to the copy constructor, so the clone gets its own point, vector and
        /// scan-point objects.
        /// </summary>
        public override object Clone()
        {
            return new BasicScn(this);
        }

        /// <summary>
        /// Returns 0 when the scans match and -1 for any difference or any argument that is not a
        /// BasicScn. It never returns 1, so it serves as an equality test and not as an ordering.
        /// The checks run in order: base members, the fields below, the two modes, then the scan
        /// points.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is BasicScn)
            {
                if (base.CompareTo(obj) != 0)
                {
                    return -1;
                }

                BasicScn scn = obj as BasicScn;
                // Doubles count as equal within epsilon. With epsilon e, depths 2.0 and 2.0 + e/2
                // match, while 2.0 and 2.0 + 2e do not. Enums, ints and bools must be exactly
                // equal.
                if (scn.ControlPoints != ControlPoints ||
                    scn.FilterType != FilterType ||
                    scn.CrossingTotal != CrossingTotal ||
                    Math.Abs(scn.Depth - Depth) > epsilon ||
                    scn.UseHSSDAT != UseHSSDAT ||
                    scn.UseStartEndDelay != UseStartEndDelay ||
                    scn.BasicScnHitType != BasicScnHitType ||
                    scn.BasicScnMethodType != BasicScnMethodType ||
                     scn.BoundaryType != BoundaryType ||
                     (BoundaryPlaneVector != null && ((Vector)BoundaryPlaneVector).CompareTo(scn.BoundaryPlaneVector) != 0) ||
                     (BoundaryEndVector != null && ((Vector)BoundaryEndVector).CompareTo(scn.BoundaryEndVector) != 0) ||
                     (Theoretical != null && ((Point)Theoretical).CompareTo(scn.Theoretical) != 0) ||
                     (Math.Abs(scn.StartAngle - StartAngle) > epsilon ||
                     Math.Abs(scn.EndAngle - EndAngle) > epsilon ||
                     scn.InOutType != InOutType ||
                     Math.Abs(scn.TheoreticalDiameter - TheoreticalDiameter) > epsilon ||
                     scn.CCE != CCE ||
                     Math.Abs(scn.TheoreticalAngle - TheoreticalAngle) > epsilon ||
                     Math.Abs(scn.Pitch - Pitch) > epsilon))
                {
                    return -1;
                }

                if (compareModesTo(obj) == -1)
                {
                    return -1;
                }

                // Points are compared by list position after the counts match, so the same points
                // in a different order compare as unequal.
                if (PointList.Count != scn.PointList.Count)
                {
                    return -1;
                }
                for (int i = 0; i < PointList.Count; i++)
                {
                    if (((ScanPoint)PointList[i]).CompareTo(scn.PointList[i]) != 0)
                    {
                        return -1;
                    }
                }
                return 0;
            }
            return -1;

        }


        /// <summary>
        /// Returns false and changes nothing for a null or non-BASICSCN command. Otherwise it reads
        /// every field and returns true, even when some texts fail to parse.
        /// </summary>
        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {

            if (cmd == null)
            {
                return false;
            }

            if (cmd.Type != PCDLRN.OBTYPE.BASICSCN)
            {
                return false;
            }

            // xNom, yNom and zNom are reused as scratch for every coordinate triple, vectors
            // included, so their names do not tell which axis or component they hold at a given
            // step.
            double parsedValue = 0;
            double xNom = 0, yNom = 0, zNom = 0;
            int parsedCount = 0;

            ID = cmd.GetText(ENUM_FIELD_TYPES.FIELD_ID, 0); //String
            ShowDetails = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FIELD_TOGGLE_8, 0) == (int)ONOFF.ON; //1 Off, 2 On
            DisplayHits = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FIELD_TOGGLE_16, 0) == (int)ONOFF.ON; //1 Off, 2 On
            // "Grid Scan" is matched without regard to case. Any other text is parsed as an enum
            // name, also ignoring case. When that parse fails, Enum.TryParse sets
            // basicScnMethodType to the enum's zero value and does not keep the previous value.
            string method = cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_30, 1000001);
            if (0 == string.Compare(method, "Grid Scan", true))
            {
                basicScnMethodType = BasicScnMethodTypeEnum.Grid;
            }
            else
            {
                System.Enum.TryParse<BasicScnMethodTypeEnum>(method, true, out basicScnMethodType);
            }

            // All three coordinates must parse. The && chain stops at the first failure, and
            // TheoreticalStart then keeps whatever it held before.
            if ((double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_XL_NOM, 1000001), out xNom)) &&
                (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_YL_NOM, 1000001), out yNom)) &&
                (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_ZL_NOM, 1000001), out zNom)))
            {
                TheoreticalStart = new Point(xNom, yNom, zNom);
            }

            if ((double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_XL_NOM2, 1000001), out xNom)) &&
                (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_YL_NOM2, 1000001), out yNom)) &&
                (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_ZL_NOM2, 1000001), out zNom)))
            {
                TheoreticalEnd = new Point(xNom, yNom, zNom);
            }

            // This count also decides how many ScanPoints are built at the end. If the text does
            // not parse, the value NumberHits already had is used for that loop.
            if (int.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_COUNT, 0), out parsedCount))
            {
                NumberHits = parsedCount;
            }

            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_27, 1000001), out parsedValue))   //Thickness
            {
                Thickness = parsedValue;
            }

            modesFromPcdmis(cmd);

            BasicScnHitType = (BasicScnHitTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FIELD_TOGGLE_31, 1000005);

            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_37, 1000002), out parsedValue))     //Increment
            {
                Increment = parsedValue;
            }

            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_43, 1000006), out parsedValue))   //Deviation Tolerance
            {
                Tolerance = parsedValue;
            }

            AutoMove = (cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FIELD_TOGGLE_3, 1000001) == (int)ONOFF.ON);
            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_25, 1000001), out parsedValue))   //Auto Move Distance
            {
                AutoMoveDistance = parsedValue;
            }

            ProbeCompensation = (cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FIELD_TOGGLE_36, 1000001) == (int)ONOFF.ON);
            boundaryType = (BasicScnBoundaryTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FIELD_TOGGLE_65, 1000004);

            if ((double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_ZTAN1, 1000001), out xNom)) &&
                (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_YTAN1, 1000001), out yNom)) &&
                (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_XTAN1, 1000001), out zNom)))
            {
                ScanCutVector = new Vector(xNom, yNom, zNom);
            }

            if ((double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_ZIJK1, 1000001), out xNom)) &&
               (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_YIJK1, 1000001), out yNom)) &&
               (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_XIJK1, 1000001), out zNom)))
            {
                ScanInitialVector = new Vector(xNom, yNom, zNom);
            }

            if ((double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_ZLN, 1000001), out xNom)) &&
               (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_YLN, 1000001), out yNom)) &&
               (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_XLN, 1000001), out zNom)))
            {
                ScanPlaneVector = new Vector(xNom, yNom, zNom);
            }

            if ((double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_ZLNNEXT, 1000001), out xNom)) &&
              (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_YLNNEXT, 1000001), out yNom)) &&
              (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_XLNNEXT, 1000001), out zNom)))
            {
                ScanEndVector = new Vector(xNom, yNom, zNom);
            }

            if ((double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_ZPLANE, 1000001), out xNom)) &&
             (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_YPLANE, 1000001), out yNom)) &&
             (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_XPLANE, 1000001), out zNom)))
            {
                ScanDirectionVector = new Vector(xNom, yNom, zNom);
            }

            // Unlike the vectors, the theoretical point is read in X, Y, Z order. It is read with
            // field type index 1000004, the same index ToPcdmisCommand writes it with.
            if ((double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_XLO, 1000004), out xNom)) &&
             (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_YLO, 1000004), out yNom)) &&
             (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_ZLO, 1000004), out zNom)))
            {
                Theoretical = new Point(xNom, yNom, zNom);
            }

            if ((double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_ZLN, 1000004), out xNom)) &&
             (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_YLN, 1000004), out yNom)) &&
             (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_XLN, 1000004), out zNom)))
            {
                BoundaryPlaneVector = new Vector(xNom, yNom, zNom);
            }

            if ((double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_ZLNNEXT, 1000004), out xNom)) &&
             (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_YLNNEXT, 1000004), out yNom)) &&
             (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_XLNNEXT, 1000004), out zNom)))
            {
                BoundaryEndVector = new Vector(xNom, yNom, zNom);
            }

            int.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_SCANLINES, 0), out controlPoints);
            // Goes through the string conversion, so a filter text that matches none of the four
            // cases becomes Distance.
            FilterType = convertBasicScnFilterType(cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_24, 1000002));

            int.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_31, 1000004), out crossingTotal);  //Crossings

            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_10, 1000001), out parsedValue))
            {
                StartAngle = parsedValue;
            }
            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_11, 1000001), out parsedValue))
            {
                EndAngle = parsedValue;
            }

            CCE = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FIELD_TOGGLE_19, 1000003) == (int)ONOFF.ON;

            InOutType = (BasicScnInOutTypeEnum)cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FIELD_TOGGLE_5, 1000001);

            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_8, 1000001), out parsedValue))
            {
                TheoreticalDiameter = parsedValue;
            }
            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_9, 1000001), out parsedValue))
            {
                TheoreticalAngle = parsedValue;
            }

            if (double.TryParse(cmd.GetText(ENUM_FIELD_TYPES.FIELD_TEXT_26, 1000001), out parsedValue))
            {
                Pitch = parsedValue;
            }

            // The list is cleared and rebuilt with NumberHits new ScanPoints. PointIndex is set,
            // 1-based, before each point reads from the command, so with NumberHits 3 the list
            // holds indices 1, 2 and 3 in that order.
            pointList.Clear();
            for (int i = 0; i < NumberHits; i++)
            {
                ScanPoint pt = new ScanPoint();
                pt.PointIndex = i + 1;
                pt.FromPcdmisCommand(cmd);
                pointList.Add(pt);
            }

            return true;
        }

        /// <summary>
        /// Returns false and writes nothing for a null or non-BASICSCN command. Otherwise it writes
        /// the fields FromPcdmisCommand reads, with the same field types and type indices, and
        /// returns true.
        /// </summary>
        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {
            if (cmd == null)
            {
                return false;
            }

            if (cmd.Type != PCDLRN.OBTYPE.BASICSCN)
            {
                return false;
            }

            // Inside a TELVINIA scan, the ID and the find-noms and learn modes are neither written nor
            // read back. Only the scan body fields are set.
            if (!IsInsideTelviniaScan)
            {
                // An ID with at least one non-whitespace character is written. A null, empty or
                // blank ID is instead replaced by the ID the command already holds.
                if (!string.IsNullOrEmpty(ID) && !string.IsNullOrWhiteSpace(ID))
                {
                    cmd.PutText(ID, ENUM_FIELD_TYPES.FIELD_ID, 0); //String
                }
                else
                {
                    ID = cmd.GetText(ENUM_FIELD_TYPES.FIELD_ID, 0); //String
                }
            }



            // Written as the upper-case enum name, for example Grid becomes "GRID". On read that
            // text fails the "Grid Scan" test but still parses back to Grid, because Enum.TryParse
            // ignores case.
            cmd.PutText(BasicScnMethodType.ToString().ToUpper(), ENUM_FIELD_TYPES.FIELD_TEXT_30, 1000001);

            if (!IsInsideTelviniaScan)
            {
                modesToPcdmis(ref cmd);
            }

            if (TheoreticalStart != null)
            {
                // Numbers are written with ToString() and read with double.TryParse, both under
                // the current culture. A round trip therefore relies on the same culture for the
                // write and the later read.
                cmd.PutText(TheoreticalStart.X.ToString(), ENUM_FIELD_TYPES.FIELD_XL_NOM, 1000001);
                cmd.PutText(TheoreticalStart.Y.ToString(), ENUM_FIELD_TYPES.FIELD_YL_NOM, 1000001);
                cmd.PutText(TheoreticalStart.Z.ToString(), ENUM_FIELD_TYPES.FIELD_ZL_NOM, 1000001);
            }

            if (TheoreticalEnd != null)
            {
                cmd.PutText(TheoreticalEnd.X.ToString(), ENUM_FIELD_TYPES.FIELD_XL_NOM2, 1000001);
                cmd.PutText(TheoreticalEnd.Y.ToString(), ENUM_FIELD_TYPES.FIELD_YL_NOM2, 1000001);
                cmd.PutText(TheoreticalEnd.Z.ToString(), ENUM_FIELD_TYPES.FIELD_ZL_NOM2, 1000001);
            }

            cmd.PutText(Thickness.ToString(), ENUM_FIELD_TYPES.FIELD_TEXT_27, 1000001);   //Thickness

            cmd.SetToggleString(ShowDetails ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.FIELD_TOGGLE_8, 0);
            cmd.SetToggleString(DisplayHits ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.FIELD_TOGGLE_16, 0);

            cmd.PutText(ControlPoints.ToString(), ENUM_FIELD_TYPES.FIELD_SCANLINES, 0);

            if (ScanPlaneVector != null)
            {
                cmd.PutText(ScanPlaneVector.I.ToString(), ENUM_FIELD_TYPES.FIELD_ZLN, 1000001);
                cmd.PutText(ScanPlaneVector.J.ToString(), ENUM_FIELD_TYPES.FIELD_YLN, 1000001);
                cmd.PutText(ScanPlaneVector.K.ToString(), ENUM_FIELD_TYPES.FIELD_XLN, 1000001);
            }
            if (ScanDirectionVector != null)
            {
                cmd.PutText(ScanDirectionVector.I.ToString(), ENUM_FIELD_TYPES.FIELD_ZPLANE, 1000001);
                cmd.PutText(ScanDirectionVector.J.ToString(), ENUM_FIELD_TYPES.FIELD_YPLANE, 1000001);
                cmd.PutText(ScanDirectionVector.K.ToString(), ENUM_FIELD_TYPES.FIELD_XPLANE, 1000001);
            }
            if (ScanInitialVector != null)
            {
                cmd.PutText(ScanInitialVector.I.ToString(), ENUM_FIELD_TYPES.FIELD_ZIJK1, 1000001);
                cmd.PutText(ScanInitialVector.J.ToString(), ENUM_FIELD_TYPES.FIELD_YIJK1, 1000001);
                cmd.PutText(ScanInitialVector.K.ToString(), ENUM_FIELD_TYPES.FIELD_XIJK1, 1000001);
            }
            if (ScanEndVector != null)
            {
                cmd.PutText(ScanEndVector.I.ToString(), ENUM_FIELD_TYPES.FIELD_ZLNNEXT, 1000001);
                cmd.PutText(ScanEndVector.J.ToString(), ENUM_FIELD_TYPES.FIELD_YLNNEXT, 1000001);
                cmd.PutText(ScanEndVector.K.ToString(), ENUM_FIELD_TYPES.FIELD_XLNNEXT, 1000001);
            }
            if (ScanCutVector != null)
            {
                cmd.PutText(ScanCutVector.I.ToString(), ENUM_FIELD_TYPES.FIELD_ZTAN1, 1000001);
                cmd.PutText(ScanCutVector.J.ToString(), ENUM_FIELD_TYPES.FIELD_YTAN1, 1000001);
                cmd.PutText(ScanCutVector.K.ToString(), ENUM_FIELD_TYPES.FIELD_XTAN1, 1000001);
            }
            cmd.SetToggleString((int)BasicScnHitType, ENUM_FIELD_TYPES.FIELD_TOGGLE_31, 1000005);
            cmd.PutText(convertBasicScnFilterType(FilterType), ENUM_FIELD_TYPES.FIELD_TEXT_24, 1000002);

            cmd.SetToggleString((int)BoundaryType, ENUM_FIELD_TYPES.FIELD_TOGGLE_65, 1000004);
            if (Theoretical != null)
            {
                cmd.PutText(Theoretical.X.ToString(), ENUM_FIELD_TYPES.FIELD_XLO, 1000004);
                cmd.PutText(Theoretical.Y.ToString(), ENUM_FIELD_TYPES.FIELD_YLO, 1000004);
                cmd.PutText(Theoretical.Z.ToString(), ENUM_FIELD_TYPES.FIELD_ZLO, 1000004);
            }
            if (BoundaryPlaneVector != null)
            {
                cmd.PutText(BoundaryPlaneVector.I.ToString(), ENUM_FIELD_TYPES.FIELD_ZLN, 1000004);
                cmd.PutText(BoundaryPlaneVector.J.ToString(), ENUM_FIELD_TYPES.FIELD_YLN, 1000004);
                cmd.PutText(BoundaryPlaneVector.K.ToString(), ENUM_FIELD_TYPES.FIELD_XLN, 1000004);
            }
            if (BoundaryEndVector != null)
            {
                cmd.PutText(BoundaryEndVector.I.ToString(), ENUM_FIELD_TYPES.FIELD_ZLNNEXT, 1000004);
                cmd.PutText(BoundaryEndVector.J.ToString(), ENUM_FIELD_TYPES.FIELD_YLNNEXT, 1000004);
                cmd.PutText(BoundaryEndVector.K.ToString(), ENUM_FIELD_TYPES.FIELD_XLNNEXT, 1000004);
            }

            cmd.PutText(CrossingTotal.ToString(), ENUM_FIELD_TYPES.FIELD_TEXT_31, 1000004);
            cmd.PutText(Tolerance.ToString(), ENUM_FIELD_TYPES.FIELD_TEXT_43, 1000006);   //Deviation Tolerance
            cmd.SetToggleString(AutoMove ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.FIELD_TOGGLE_3, 1000001);
            cmd.PutText(AutoMoveDistance.ToString(), ENUM_FIELD_TYPES.FIELD_TEXT_25, 1000001);   //Auto Move Distance
            cmd.SetToggleString(ProbeCompensation ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.FIELD_TOGGLE_36, 1000001);
            cmd.PutText(StartAngle.ToString(), ENUM_FIELD_TYPES.FIELD_TEXT_10, 1000001);
            cmd.PutText(EndAngle.ToString(), ENUM_FIELD_TYPES.FIELD_TEXT_11, 1000001);
            cmd.SetToggleString(CCE ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.FIELD_TOGGLE_19, 1000003);
            cmd.SetToggleString((int)InOutType, ENUM_FIELD_TYPES.FIELD_TOGGLE_5, 1000001);
            cmd.PutText(TheoreticalDiameter.ToString(), ENUM_FIELD_TYPES.FIELD_TEXT_8, 1000001);
            cmd.PutText(Increment.ToString(), ENUM_FIELD_TYPES.FIELD_TEXT_37, 1000002);
            cmd.PutText(TheoreticalAngle.ToString(), ENUM_FIELD_TYPES.FIELD_TEXT_9, 1000001);
            cmd.PutText(Pitch.ToString(), ENUM_FIELD_TYPES.FIELD_TEXT_26, 1000001);
            // The hit count comes from NumberHits, not from PointList.Count, while the loop below
            // writes one entry per list item, so the caller has to keep the two equal.
            cmd.PutText(NumberHits.ToString(), ENUM_FIELD_TYPES.FIELD_COUNT, 0);

            // Sets toggle 29 at type index 1000003, the field modesFromPcdmis reads as the
            // learn-mode index, to 1. This runs after modesToPcdmis and, when IsInsideTelviniaScan
            // is set, even though the modes were skipped.
            cmd.SetToggleString(1, ENUM_FIELD_TYPES.FIELD_TOGGLE_29, 1000003);

            // Each point is renumbered from 1 in list order before it writes itself, so reordering
            // or removing entries changes the index each point writes to. Entries must be
            // ScanPoint instances, because the as-cast gives null otherwise and the next line
            // would throw.
            for (int i = 0; i < pointList.Count; i++)
            {
                ScanPoint pt = pointList[i] as ScanPoint;
                pt.PointIndex = i + 1;
                pt.ToPcdmisCommand(ref cmd);
            }

            return true;
        }

        /// <summary>
        /// Stores the part program, adds a new BASICSCN command to its Commands and fills it. The
        /// bool from ToPcdmisCommand is not checked, so the added command is returned either way.
        /// </summary>
        public override PCDLRN.Command CreateCommand(PartProgram partProgram)
        {
            PartProgram = partProgram;
            Command cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.BASICSCN, true);
            ToPcdmisCommand(ref cmd);

            return cmd;
        }

        /// <summary>
        /// Stores the ID map in PcDmisToCruiserIdsMap before delegating, so it is already set while
        /// the command is created and filled.
        /// </summary>
        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }

        /// <summary>
        /// A new list holding only BASICSCN is built on every get.
        /// </summary>
        public override List<PCDLRN.OBTYPE> SupportedCommandTypes
        {
            get
            {
                return new List<PCDLRN.OBTYPE>
                {
                    {PCDLRN.OBTYPE.BASICSCN },
                };
            }
        }
        /// <summary>
        /// Writes the find-noms toggle, 34 at type index 1000006, with the index
        /// BasicScnFindNomsConverter derives from this scan. BasicScnLearnModeConverter then writes
        /// the learn mode into the command it was constructed with.
        /// </summary>
        private void modesToPcdmis(ref PCDLRN.Command cmd)
        {
            BasicScnFindNomsConverter fnConverter = new BasicScnFindNomsConverter(this);
            cmd.SetToggleString(fnConverter.toPcdmisToggleIndex(), ENUM_FIELD_TYPES.FIELD_TOGGLE_34, 1000006);


            BasicScnLearnModeConverter learnModeConverter = new BasicScnLearnModeConverter(this, cmd);
            learnModeConverter.modeToPcdmis();
        }

        /// <summary>
        /// Reads the learn mode from toggle 29 at type index 1000003, then the find-noms mode from
        /// toggle 34 at 1000006, each turned into its enum by the matching converter.
        /// </summary>
        private void modesFromPcdmis(PCDLRN.Command cmd)
        {
            BasicScnLearnModeConverter learnModeConverter = new BasicScnLearnModeConverter(this, cmd);
            int index = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FIELD_TOGGLE_29, 1000003);

            BasicScnLearnMode = learnModeConverter.fromPcdmisIndex(index);

            BasicScnFindNomsConverter fnConverter = new BasicScnFindNomsConverter(this);
            index = cmd.get_GetToggleValue(ENUM_FIELD_TYPES.FIELD_TOGGLE_34, 1000006);
            BasicScnNomsMode = fnConverter.fromPcdmisIndex(index);
        }

        /// <summary>
        /// Returns 0 only when both the find-noms mode and the learn mode match. A differing mode
        /// or an argument that is not a BasicScn returns -1.
        /// </summary>
        private int compareModesTo(object obj)
        {
            if (obj is BasicScn)
            {
                BasicScn scn = obj as BasicScn;
                if ((scn.BasicScnNomsMode != this.BasicScnNomsMode) ||
                    (scn.BasicScnLearnMode != this.BasicScnLearnMode))
                {
                    return -1;
                }

                return 0;
            }

            return -1;
        }
    }
}
