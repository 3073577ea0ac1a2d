/*
 * Holds the settings shared by scan commands and copies them between a PCDLRN Command and plain
 * fields. These settings are the method, thickness, learn and nominals modes, tolerance, hit
 * options, five vectors and the theoretical start and end points. FromPcdmisCommand reads each
 * value by numeric field type and value index, parsing text and toggles; ToPcdmisCommand lets the
 * base Element write first, then writes these values back. The learn-mode helpers remap toggle
 * indexes for Perimeter and FreeForm, so MethodType must be known before they run. The copy
 * constructor and Clone deep-copy vectors and points, and CompareTo tests equality within the
 * inherited epsilon.
 */
using System;

namespace PcDmisDispatcher.Scans
{
    public class BaseScan : Features.Element
    {
        /// <summary>
        /// Starts empty so ToPcdmisCommand skips writing the element ID until one is read or
        /// assigned.
        /// </summary>
        private string id = String.Empty;
        private Enum.ScanMethodTypeEnum methodType;
        private double thickness;
        /// <summary>
        /// The defaults on these fields hold only for scans built with the parameterless
        /// constructor, because FromPcdmisCommand overwrites each of them.
        /// </summary>
        private Enum.LearnModeEnum learnMode = Enum.LearnModeEnum.NORMAL;
        private Enum.FindNomsTypeEnum nomsMode = Enum.FindNomsTypeEnum.FIND_NOMS;
        /// <summary>
        /// When the tolerance text fails to parse, TryParse stores 0.0 here, not this 0.1 default;
        /// increment behaves the same way.
        /// </summary>
        private double tolerance = 0.1;
        private bool showDetails = true;
        private bool displayHits = true;
        private int numberHits;
        private Enum.ScanHitTypeEnum hitType;
        private double increment = 1.0;
        private bool probeCompensation;
        private bool autoMove;
        private double autoMoveDistance;

        /// <summary>
        /// Vectors and points stay null until read from a command or assigned. Null ones are
        /// neither written to a command nor compared.
        /// </summary>
        private Interfaces.IVector scanCutVector;
        private Interfaces.IVector scanInitialVector;
        private Interfaces.IVector scanPlaneVector;
        private Interfaces.IVector scanEndVector;
        private Interfaces.IVector scanDirectionVector;
        private Interfaces.IPoint theoreticalStart;
        private Interfaces.IPoint theoreticalEnd;

        /// <summary>
        /// Field identifiers are built by casting integers to PCDLRN.ENUM_FIELD_TYPES. The second
        /// argument passed alongside them to GetText, PutText and the toggle calls is a value index
        /// within that field.
        /// </summary>
        private const PCDLRN.ENUM_FIELD_TYPES FieldElementId = (PCDLRN.ENUM_FIELD_TYPES)2;
        private const PCDLRN.ENUM_FIELD_TYPES FieldCurveStartX = (PCDLRN.ENUM_FIELD_TYPES)10;
        private const PCDLRN.ENUM_FIELD_TYPES FieldCurveStartY = (PCDLRN.ENUM_FIELD_TYPES)11;
        private const PCDLRN.ENUM_FIELD_TYPES FieldCurveStartZ = (PCDLRN.ENUM_FIELD_TYPES)12;
        private const PCDLRN.ENUM_FIELD_TYPES FieldCurveEndX = (PCDLRN.ENUM_FIELD_TYPES)13;
        private const PCDLRN.ENUM_FIELD_TYPES FieldCurveEndY = (PCDLRN.ENUM_FIELD_TYPES)14;
        private const PCDLRN.ENUM_FIELD_TYPES FieldCurveEndZ = (PCDLRN.ENUM_FIELD_TYPES)15;
        private const PCDLRN.ENUM_FIELD_TYPES FieldAutoMove = (PCDLRN.ENUM_FIELD_TYPES)45;
        private const PCDLRN.ENUM_FIELD_TYPES FieldHitCount = (PCDLRN.ENUM_FIELD_TYPES)70;
        private const PCDLRN.ENUM_FIELD_TYPES FieldMaterialThickness = (PCDLRN.ENUM_FIELD_TYPES)77;
        private const PCDLRN.ENUM_FIELD_TYPES FieldAutoMoveDistance = (PCDLRN.ENUM_FIELD_TYPES)79;
        private const PCDLRN.ENUM_FIELD_TYPES FieldIncrement = (PCDLRN.ENUM_FIELD_TYPES)82;
        private const PCDLRN.ENUM_FIELD_TYPES FieldTolerance = (PCDLRN.ENUM_FIELD_TYPES)83;
        private const PCDLRN.ENUM_FIELD_TYPES FieldShowDetails = (PCDLRN.ENUM_FIELD_TYPES)136;
        private const PCDLRN.ENUM_FIELD_TYPES FieldProbeCompensation = (PCDLRN.ENUM_FIELD_TYPES)228;
        private const PCDLRN.ENUM_FIELD_TYPES FieldLearnMode = (PCDLRN.ENUM_FIELD_TYPES)232;
        private const PCDLRN.ENUM_FIELD_TYPES FieldFindNoms = (PCDLRN.ENUM_FIELD_TYPES)233;
        private const PCDLRN.ENUM_FIELD_TYPES FieldDisplayHits = (PCDLRN.ENUM_FIELD_TYPES)236;
        private const PCDLRN.ENUM_FIELD_TYPES FieldCutVectorI = (PCDLRN.ENUM_FIELD_TYPES)259;
        private const PCDLRN.ENUM_FIELD_TYPES FieldCutVectorJ = (PCDLRN.ENUM_FIELD_TYPES)260;
        private const PCDLRN.ENUM_FIELD_TYPES FieldCutVectorK = (PCDLRN.ENUM_FIELD_TYPES)261;
        private const PCDLRN.ENUM_FIELD_TYPES FieldInitialVectorI = (PCDLRN.ENUM_FIELD_TYPES)262;
        private const PCDLRN.ENUM_FIELD_TYPES FieldInitialVectorJ = (PCDLRN.ENUM_FIELD_TYPES)263;
        private const PCDLRN.ENUM_FIELD_TYPES FieldInitialVectorK = (PCDLRN.ENUM_FIELD_TYPES)264;
        private const PCDLRN.ENUM_FIELD_TYPES FieldPlaneVectorI = (PCDLRN.ENUM_FIELD_TYPES)265;
        private const PCDLRN.ENUM_FIELD_TYPES FieldPlaneVectorJ = (PCDLRN.ENUM_FIELD_TYPES)266;
        private const PCDLRN.ENUM_FIELD_TYPES FieldPlaneVectorK = (PCDLRN.ENUM_FIELD_TYPES)267;
        private const PCDLRN.ENUM_FIELD_TYPES FieldEndVectorI = (PCDLRN.ENUM_FIELD_TYPES)268;
        private const PCDLRN.ENUM_FIELD_TYPES FieldEndVectorJ = (PCDLRN.ENUM_FIELD_TYPES)269;
        private const PCDLRN.ENUM_FIELD_TYPES FieldEndVectorK = (PCDLRN.ENUM_FIELD_TYPES)270;
        private const PCDLRN.ENUM_FIELD_TYPES FieldDirectionVectorI = (PCDLRN.ENUM_FIELD_TYPES)271;
        private const PCDLRN.ENUM_FIELD_TYPES FieldDirectionVectorJ = (PCDLRN.ENUM_FIELD_TYPES)272;
        private const PCDLRN.ENUM_FIELD_TYPES FieldDirectionVectorK = (PCDLRN.ENUM_FIELD_TYPES)273;
        private const PCDLRN.ENUM_FIELD_TYPES FieldScanMethod = (PCDLRN.ENUM_FIELD_TYPES)357;
        private const PCDLRN.ENUM_FIELD_TYPES FieldHitType = (PCDLRN.ENUM_FIELD_TYPES)359;
        /// <summary>
        /// Thickness is read and written at value index 1, not 0. Increment also uses index 1,
        /// written as a literal.
        /// </summary>
        private const int ThicknessValueIndex = 1;
        /// <summary>
        /// All six theoretical start and end coordinates are read and written at this index instead
        /// of 0.
        /// </summary>
        private const int CurveArrayIndex = 1000001;
        
        public override string ID { get => id; set => id = value; }
        public Enum.ScanMethodTypeEnum MethodType { get => methodType; set => methodType = value; }
        public double Thickness { get => thickness; set => thickness = value; }
        public Enum.LearnModeEnum LearnMode { get => learnMode; set => learnMode = value; }
        public Enum.FindNomsTypeEnum NomsMode { get => nomsMode; set => nomsMode = value; }
        public double Tolerance { get => tolerance; set => tolerance = value; }
        public bool ShowDetails { get => showDetails; set => showDetails = value; }
        public bool DisplayHits { get => displayHits; set => displayHits = value; }
        public int NumberHits { get => numberHits; set => numberHits = value; }
        public Enum.ScanHitTypeEnum HitType { get => hitType; set => hitType = value; }
        public double Increment { get => increment; set => increment = value; }
        public bool AutoMove { get => autoMove; set => autoMove = value; }
        public double AutoMoveDistance { get => autoMoveDistance; set => autoMoveDistance = value; }
        public bool ProbeCompensation { get => probeCompensation; set => probeCompensation = value; }
        public Interfaces.IVector ScanCutVector { get => scanCutVector; set => scanCutVector = value; }
        public Interfaces.IVector ScanInitialVector { get => scanInitialVector; set => scanInitialVector = value; }
        public Interfaces.IVector ScanPlaneVector { get => scanPlaneVector; set => scanPlaneVector = value; }
        public Interfaces.IVector ScanEndVector { get => scanEndVector; set => scanEndVector = value; }
        public Interfaces.IVector ScanDirectionVector { get => scanDirectionVector; set => scanDirectionVector = value; }
        public Interfaces.IPoint TheoreticalStart { get => theoreticalStart; set => theoreticalStart = value; }
        public Interfaces.IPoint TheoreticalEnd { get => theoreticalEnd; set => theoreticalEnd = value; }

        /// <summary>
        /// Leaves the field defaults in place, with every vector and point null.
        /// </summary>
        public BaseScan() {

        }
        /// <summary>
        /// The bool from FromPcdmisCommand is discarded, so a null command yields a scan with plain
        /// defaults and no error.
        /// </summary>
        public BaseScan(PCDLRN.Command cmd)
        {
            FromPcdmisCommand(cmd);
        }
        
        /// <summary>
        /// Copies scalars directly. Each vector and point is cloned only when non-null, so the copy
        /// gets its own instance instead of a reference to the source's. The casts to
        /// Features.Vector and Features.Point throw InvalidCastException if another IVector or
        /// IPoint implementation is stored.
        /// </summary>
        public BaseScan(BaseScan scan)
        {            
            ID = scan.ID;
            MethodType = scan.MethodType;
            Thickness = scan.Thickness;
            LearnMode = scan.LearnMode;
            NomsMode = scan.NomsMode;
            Tolerance = scan.Tolerance;
            ShowDetails = scan.ShowDetails;
            DisplayHits = scan.DisplayHits;
            NumberHits = scan.NumberHits;
            HitType = scan.HitType;                       
            Increment = scan.Increment;
            ProbeCompensation = scan.ProbeCompensation;            
            AutoMove = scan.AutoMove;
            AutoMoveDistance = scan.AutoMoveDistance;


            if (scan.ScanCutVector != null)
            {
                ScanCutVector = (Features.Vector)((Features.Vector)scan.ScanCutVector).Clone();
            }

            if (scan.ScanInitialVector != null)
            {
                ScanInitialVector = (Features.Vector)((Features.Vector)scan.ScanInitialVector).Clone();
            }

            if (scan.ScanPlaneVector != null)
            {
                ScanPlaneVector = (Features.Vector)((Features.Vector)scan.ScanPlaneVector).Clone();
            }

            if (scan.ScanEndVector != null)
            {
                ScanEndVector = (Features.Vector)((Features.Vector)scan.ScanEndVector).Clone();
            }

            if (scan.ScanDirectionVector != null)
            {
                ScanDirectionVector = (Features.Vector)((Features.Vector)scan.ScanDirectionVector).Clone();
            }
            
            if (scan.TheoreticalStart != null)
            {
                TheoreticalStart = (Features.Point)((Features.Point)scan.TheoreticalStart).Clone();
            }

            if (scan.TheoreticalEnd != null)
            {
                TheoreticalEnd = (Features.Point)((Features.Point)scan.TheoreticalEnd).Clone();
            }
        }
        
        /// <summary>
        /// Does nothing in this class; callers get no change unless a subclass overrides it.
        /// </summary>
        public virtual void updateWithOffset(double x, double y, double z)
        {

        }

        /// <summary>
        /// Maps the command's nominals text to the enum by exact, case-sensitive match. Any other
        /// text, including null, leaves the FIND_NOMS default; for example "master" in lower case
        /// yields FIND_NOMS.
        /// </summary>
        protected Enum.FindNomsTypeEnum convertNomsMode(string type)
        {
            var result = Enum.FindNomsTypeEnum.FIND_NOMS;
            switch (type)
            {
                case "FIND NOMS":
                    result =  Enum.FindNomsTypeEnum.FIND_NOMS;
                    break;                    
                case "MASTER":
                    result = Enum.FindNomsTypeEnum.MASTER;
                    break;                     
                case "NOMINALS":
                    result = Enum.FindNomsTypeEnum.NOMINALS;
                    break; 
            }
            return result;
        }
        /// <summary>
        /// Inverse of the text mapping above. An enum value outside the three cases falls back to
        /// "FIND NOMS".
        /// </summary>
        protected string convertNomsMode(Enum.FindNomsTypeEnum type)
        {
            string result = "FIND NOMS";
            switch (type)
            {
                case Enum.FindNomsTypeEnum.FIND_NOMS:
                    result = "FIND NOMS";
                    break;
                case Enum.FindNomsTypeEnum.MASTER:
                    result = "MASTER";
                    break;
                case Enum.FindNomsTypeEnum.NOMINALS:
                    result = "NOMINALS";
                    break;
            }
            return result;
        }
        
        /// <summary>
        /// Starts from a direct cast of the toggle index. For Perimeter and FreeForm, index 1
        /// becomes NORMAL and any index of 2 or more becomes DEFINED, while 0 or less keeps the
        /// cast. Example: index 3 gives DEFINED under FreeForm, but (LearnModeEnum)3 under any
        /// other method. MethodType must already be set.
        /// </summary>
        protected Enum.LearnModeEnum convertToLearnMode(int index)
        {
            var index2LearnMode = (Enum.LearnModeEnum)index;
            if (MethodType == Enum.ScanMethodTypeEnum.Perimeter || MethodType == Enum.ScanMethodTypeEnum.FreeForm)
            {
                if (index == 1)
                {
                    index2LearnMode = Enum.LearnModeEnum.NORMAL;
                }
                else if (index >= 2)
                {
                    index2LearnMode = Enum.LearnModeEnum.DEFINED;
                }
            }

            return index2LearnMode;
        }

        /// <summary>
        /// Reverse mapping for writing. For Perimeter and FreeForm, NORMAL gives 1 and DEFINED
        /// gives 2; otherwise the result is the integer value of the LearnMode property.
        /// </summary>
        protected int convertLearnModeToIndex(Enum.LearnModeEnum inputLearnMode)
        {
            int i = (int)LearnMode;
            if (MethodType == Enum.ScanMethodTypeEnum.Perimeter || MethodType == Enum.ScanMethodTypeEnum.FreeForm)
            {                
                if (inputLearnMode == Enum.LearnModeEnum.NORMAL)
                {
                    i = 1;
                }
                else if (inputLearnMode == Enum.LearnModeEnum.DEFINED)
                {
                    i = 2;
                }
            }

            return i;
        }

        /// <summary>
        /// Always returns a BaseScan built by the copy constructor, deep-copying vectors and
        /// points.
        /// </summary>
        public override Object Clone()
        {
            return new Scans.BaseScan(this);
        }

        /// <summary>
        /// Hides the base method with new, so a call through a base-typed reference does not reach
        /// it. It returns 0 for any BaseScan whatever the offsets, and throws NotSupportedException
        /// for anything else.
        /// </summary>
        public new int CompareWithPatternTo(Object obj, double x, double y, double z)
        {
            if (obj is BaseScan)
            { 
              return 0;
            }
            else
            {
              throw new NotSupportedException();
            }                        
        }
        
        /// <summary>
        /// Acts as an equality test rather than an ordering: it returns 0 or -1 and never a
        /// positive value. A non-BaseScan argument gives -1, and ID is not part of the comparison.
        /// </summary>
        public override int CompareTo(Object obj)
        {
            if (obj is BaseScan)
            {
                BaseScan scan = (obj as BaseScan);
                // Doubles match when they differ by no more than epsilon. Example: thicknesses 2.0
                // and 2.0 + epsilon/2 count as equal. Each vector or point check runs only when
                // this instance's value is non-null, and delegates to that type's CompareTo with
                // the other scan's value.
                if (scan.MethodType != MethodType || Math.Abs(scan.Thickness - Thickness) > epsilon || scan.LearnMode != LearnMode || scan.NomsMode != NomsMode || Math.Abs(scan.Tolerance - Tolerance) > epsilon ||
                      scan.ShowDetails != ShowDetails || scan.DisplayHits != DisplayHits || scan.NumberHits != NumberHits || scan.HitType != HitType || Math.Abs(scan.Increment - Increment) > epsilon || scan.AutoMove != AutoMove || Math.Abs(scan.AutoMoveDistance - AutoMoveDistance) > epsilon || scan.ProbeCompensation != ProbeCompensation ||
                         (ScanCutVector != null && ((Features.Vector)ScanCutVector).CompareTo(scan.ScanCutVector) != 0) || (ScanInitialVector != null && ((Features.Vector)ScanInitialVector).CompareTo(scan.ScanInitialVector) != 0) || (ScanPlaneVector != null && ((Features.Vector)ScanPlaneVector).CompareTo(scan.ScanPlaneVector) != 0) ||
                         (ScanEndVector != null && ((Features.Vector)ScanEndVector).CompareTo(scan.ScanEndVector) != 0) || (ScanDirectionVector != null && ((Features.Vector)ScanDirectionVector).CompareTo(scan.ScanDirectionVector) != 0) ||
                         (TheoreticalStart != null && ((Features.Point)TheoreticalStart).CompareTo(scan.TheoreticalStart) != 0) || (TheoreticalEnd != null && ((Features.Point)TheoreticalEnd).CompareTo(scan.TheoreticalEnd) != 0))
                {
                    return -1;
                }
                else
                {
                    return 0;
                }
            }
            else
            {
                return -1;
            }
        }

        /// <summary>
        /// Returns false without touching any field when cmd is null. Otherwise it returns true
        /// even if some values failed to parse and were left at zero or default.
        /// </summary>
        public override bool FromPcdmisCommand(PCDLRN.Command cmd)
        {
            if (cmd == null)
            {
                return false;
            }

            // The element ID is taken as-is, with no parsing or trimming.
            ID = cmd.GetText(FieldElementId, 0);
            // Parsed case-insensitively, matching the upper-case name ToPcdmisCommand writes. On
            // failure methodType becomes the enum's default value. This must run before the
            // learn-mode line, because convertToLearnMode branches on MethodType.
            System.Enum.TryParse(cmd.GetText(FieldScanMethod, 0), true, out methodType);            
            // Thickness comes from value index 1 of its field.
            double.TryParse(cmd.GetText(FieldMaterialThickness, ThicknessValueIndex), out thickness);
            // The learn mode comes from a toggle index, not text, and is remapped by
            // convertToLearnMode.
            LearnMode = convertToLearnMode(cmd.get_GetToggleValue(FieldLearnMode, 0));
            NomsMode = convertNomsMode(cmd.GetText(FieldFindNoms, 0));
            double.TryParse(cmd.GetText(FieldTolerance, 0),out tolerance);                        
            // Each toggle counts as true only when it equals ONOFF.ON; any other toggle value
            // reads as false.
            ShowDetails = (cmd.get_GetToggleValue(FieldShowDetails, 0) == (int)Enum.ONOFF.ON) ? true : false;
            DisplayHits = (cmd.get_GetToggleValue(FieldDisplayHits, 0) == (int)Enum.ONOFF.ON) ? true : false;
            // A hit count that is not an integer parses to 0.
            int.TryParse(cmd.GetText(FieldHitCount, 0), out numberHits);
            System.Enum.TryParse(cmd.GetText(FieldHitType, 0), true, out hitType);
            // Increment is read from value index 1; if it fails to parse, 0.0 replaces the default
            // 1.0.
            double.TryParse(cmd.GetText(FieldIncrement, 1), out increment);
            AutoMove = (cmd.get_GetToggleValue(FieldAutoMove, 0) == (int)Enum.ONOFF.ON) ? true : false;
            double.TryParse(cmd.GetText(FieldAutoMoveDistance, 0),out autoMoveDistance);
            ProbeCompensation = (cmd.get_GetToggleValue(FieldProbeCompensation, 0) == (int)Enum.ONOFF.ON) ? true : false;

            double xVector = 0.0;
            double yVector = 0.0;
            double zVector = 0.0;
            if (double.TryParse(cmd.GetText(FieldCutVectorI, 0), out xVector) &&
                double.TryParse(cmd.GetText(FieldCutVectorJ, 0), out yVector) &&
                double.TryParse(cmd.GetText(FieldCutVectorK, 0), out zVector)){
                ScanCutVector = new Features.Vector(xVector, yVector, zVector);
            }

            if (double.TryParse(cmd.GetText(FieldInitialVectorI, 0), out xVector) &&
                double.TryParse(cmd.GetText(FieldInitialVectorJ, 0), out yVector) &&
                double.TryParse(cmd.GetText(FieldInitialVectorK, 0), out zVector))
            {
                ScanInitialVector = new Features.Vector(xVector, yVector, zVector);
            }

            if (double.TryParse(cmd.GetText(FieldPlaneVectorI, 0), out xVector) &&
                double.TryParse(cmd.GetText(FieldPlaneVectorJ, 0), out yVector) &&
                double.TryParse(cmd.GetText(FieldPlaneVectorK, 0), out zVector))
            {
                ScanPlaneVector = new Features.Vector(xVector, yVector, zVector);
            }

            if (double.TryParse(cmd.GetText(FieldEndVectorI, 0), out xVector) &&
                double.TryParse(cmd.GetText(FieldEndVectorJ, 0), out yVector) &&
                double.TryParse(cmd.GetText(FieldEndVectorK, 0), out zVector))
            {
                ScanEndVector = new Features.Vector(xVector, yVector, zVector);
            }

            if (double.TryParse(cmd.GetText(FieldDirectionVectorI, 0), out xVector) &&
                double.TryParse(cmd.GetText(FieldDirectionVectorJ, 0), out yVector) &&
                double.TryParse(cmd.GetText(FieldDirectionVectorK, 0), out zVector))
            {
                ScanDirectionVector = new Features.Vector(xVector, yVector, zVector);
            }
                        
            double xPoint = 0.0;
            double yPoint = 0.0;
            double zPoint = 0.0;
            // Points follow the same all-three-or-nothing rule as the vectors, reading each
            // coordinate at CurveArrayIndex.
            if (double.TryParse(cmd.GetText(FieldCurveStartX, CurveArrayIndex), out xPoint) &&
               double.TryParse(cmd.GetText(FieldCurveStartY, CurveArrayIndex), out yPoint) &&
               double.TryParse(cmd.GetText(FieldCurveStartZ, CurveArrayIndex), out zPoint))
            {
                TheoreticalStart = new Features.Point(xPoint, yPoint, zPoint);
            }

            if (double.TryParse(cmd.GetText(FieldCurveEndX, CurveArrayIndex), out xPoint) &&
               double.TryParse(cmd.GetText(FieldCurveEndY, CurveArrayIndex), out yPoint) &&
               double.TryParse(cmd.GetText(FieldCurveEndZ, CurveArrayIndex), out zPoint))
            {
                TheoreticalEnd = new Features.Point(xPoint, yPoint, zPoint);
            }
            
            return true;
        }

        /// <summary>
        /// Returns false when cmd is null. Otherwise the base Element writes its part before this
        /// class's fields, and the method returns true.
        /// </summary>
        public override bool ToPcdmisCommand(ref PCDLRN.Command cmd)
        {
            if (cmd == null)
            {
                return false;
            }

            base.ToPcdmisCommand(ref cmd);
            // Upper-cases the enum name; the read side parses case-insensitively, so the value
            // survives a round trip.
            cmd.PutText(MethodType.ToString().ToUpper() , FieldScanMethod, 0);
            // A null, empty or whitespace-only ID is not written, so the command keeps whatever
            // element ID it already holds.
            if (!string.IsNullOrEmpty(ID) && !string.IsNullOrWhiteSpace(ID))
            {
                cmd.PutText(ID, FieldElementId, 0);
            }
            // Text comes from convertNomsMode, so an unmapped enum value is written as "FIND
            // NOMS".
            cmd.PutText(convertNomsMode(NomsMode), FieldFindNoms, 0);
            // FreeForm writes the learn-mode toggle at value index 1 and other methods at 0, while
            // FromPcdmisCommand always reads index 0.
            int learnModeValueIndex = 0;
            if (MethodType == Enum.ScanMethodTypeEnum.FreeForm)
            {
                learnModeValueIndex = 1;
            }
            cmd.SetToggleString(convertLearnModeToIndex(LearnMode), FieldLearnMode, learnModeValueIndex);
            
            // Null points are skipped, leaving the command's existing curve coordinates unchanged.
            if (TheoreticalStart != null)
            {
                cmd.PutText(TheoreticalStart.X.ToString(), FieldCurveStartX, CurveArrayIndex);
                cmd.PutText(TheoreticalStart.Y.ToString(), FieldCurveStartY, CurveArrayIndex);
                cmd.PutText(TheoreticalStart.Z.ToString(), FieldCurveStartZ, CurveArrayIndex);
            }

            if (TheoreticalEnd != null)
            {

                cmd.PutText(TheoreticalEnd.X.ToString(), FieldCurveEndX, CurveArrayIndex);
                cmd.PutText(TheoreticalEnd.Y.ToString(), FieldCurveEndY, CurveArrayIndex);
                cmd.PutText(TheoreticalEnd.Z.ToString(), FieldCurveEndZ, CurveArrayIndex);
            }

            // Thickness goes to value index 1, the same index FromPcdmisCommand reads.
            cmd.PutText(Thickness.ToString(), FieldMaterialThickness, ThicknessValueIndex);
            cmd.PutText(Tolerance.ToString(), FieldTolerance, 0);
            cmd.SetToggleString(ShowDetails ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, FieldShowDetails, 0);
            cmd.SetToggleString(DisplayHits ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, FieldDisplayHits, 0);
            cmd.PutText(NumberHits.ToString(), FieldHitCount, 0);
            // Null vectors are skipped, so the command keeps its own values for those fields.
            if (ScanDirectionVector != null)
            {
                cmd.PutText(ScanDirectionVector.I.ToString(), FieldDirectionVectorI, 0);
                cmd.PutText(ScanDirectionVector.J.ToString(), FieldDirectionVectorJ, 0);
                cmd.PutText(ScanDirectionVector.K.ToString(), FieldDirectionVectorK, 0);
            }

            if (ScanInitialVector != null)
            {
                cmd.PutText(ScanInitialVector.I.ToString(), FieldInitialVectorI, 0);
                cmd.PutText(ScanInitialVector.J.ToString(), FieldInitialVectorJ, 0);
                cmd.PutText(ScanInitialVector.K.ToString(), FieldInitialVectorK, 0);
            }

            // Upper-cased for the same round trip as the scan method.
            cmd.PutText(HitType.ToString().ToUpper(), FieldHitType, 0);            
            // Value index 1 matches the index FromPcdmisCommand reads the increment from.
            cmd.PutText(Increment.ToString(), FieldIncrement, 1);
            cmd.SetToggleString(AutoMove ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, FieldAutoMove, 0);
            cmd.PutText(AutoMoveDistance.ToString(), FieldAutoMoveDistance, 0);
            cmd.SetToggleString(ProbeCompensation ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, FieldProbeCompensation, 0);
            
            if (ScanCutVector != null)
            {
                cmd.PutText(ScanCutVector.I.ToString(), FieldCutVectorI, 0);
                cmd.PutText(ScanCutVector.J.ToString(), FieldCutVectorJ, 0);
                cmd.PutText(ScanCutVector.K.ToString(), FieldCutVectorK, 0);
            }

            if (ScanPlaneVector != null)
            {
                cmd.PutText(ScanPlaneVector.I.ToString(), FieldPlaneVectorI, 0);
                cmd.PutText(ScanPlaneVector.J.ToString(), FieldPlaneVectorJ, 0);
                cmd.PutText(ScanPlaneVector.K.ToString(), FieldPlaneVectorK, 0);
            }

            if (ScanEndVector != null)
            {
                cmd.PutText(ScanEndVector.I.ToString(), FieldEndVectorI, 0);
                cmd.PutText(ScanEndVector.J.ToString(), FieldEndVectorJ, 0);
                cmd.PutText(ScanEndVector.K.ToString(), FieldEndVectorK, 0);
            }

            return true;
        }

        /// <summary>
        /// Stores the part program on the inherited property, then always throws
        /// NotSupportedException in this class.
        /// </summary>
        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram)
        {
            PartProgram = partProgram;
            throw new NotSupportedException();
        }

        /// <summary>
        /// Stores the ID map, then calls the virtual single-argument overload; in this class that
        /// call throws NotSupportedException after setting PartProgram.
        /// </summary>
        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram _partProgram, System.Collections.Generic.Dictionary<string, PCDLRN.Command> _pcDmisToCruiserIdsMap)
        {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }        
    }
}
