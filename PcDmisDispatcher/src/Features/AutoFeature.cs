/*
 * Holds the settings of an auto feature command and moves them both ways between this object and a
 * PCDLRN Command. FromPcdmisCommand and ToPcdmisCommand each run the base Feature conversion
 * first, then handle the target point, report vector, hits, re-measure IDs, on/off toggles,
 * avoidance move, spacer and auto-wrist fields; both turn any exception into a false result. Hits
 * are read per hit index starting at 1 with BasicHitsNum as the count, and hitsToPcdmis writes
 * them back only when the list size equals BasicRowNum times BasicHitsNum. The copy constructor
 * builds a new ID list and calls Clone on points, vectors and hit lists, and Clone relies on it.
 * CompareTo reports only equal (0) or not equal (-1), and updateWithOffset shifts the stored
 * positions by one offset.
 */
using PCDLRN;
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Features.Strategies;
using PcDmisDispatcher.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using OnOffEnum = PcDmisDispatcher.Enum.ONOFF;

namespace PcDmisDispatcher.Features
{
    /// <summary>
    /// Auto-feature model layered on Feature: each private field below backs one property and maps
    /// to one or more ENUM_FIELD_TYPES slots of a PCDLRN Command.
    /// </summary>
    public class AutoFeature : Feature
    {
        /// <summary>
        /// Re-measure feature IDs in PROC_FI1, PROC_FI2, PROC_FI3 order; ToPcdmisCommand reads
        /// indexes 0 to 2, so the list needs at least three entries when writing.
        /// </summary>
        private List<string> remeasFeatID;
        private FindNomsTypeEnum findNomsType = FindNomsTypeEnum.NONE;
        private ThicknessTypeEnum thicknessType = ThicknessTypeEnum.THICKNESS_NONE;
        private double thickness = 0;
        private bool voidDetect;
        private bool graphAanlysis;
        private bool locatorBmp;
        private bool locatorWav;
        private string commentField = string.Empty;
        private string measStrategy = string.Empty;
        private bool displayProbeParams;
        private bool displayAdvanceParams;
        /// <summary>
        /// Selects which avoidance distance slot ToPcdmisCommand fills: BEFORE writes slot 1, AFTER
        /// slot 2, BOTH both slots, any other value none.
        /// </summary>
        private MoveTypeEnum moveType = MoveTypeEnum.NO;
        /// <summary>
        /// One distance shared by both slots; when BOTH is written, this same value goes to slot 1
        /// and slot 2.
        /// </summary>
        private double avoidanceMoveDistance = 0;
        private bool displayHits;
        private IVectorPoint targetPoint;
        private IVector reportVector;
        /// <summary>
        /// Hits per row; FromPcdmisCommand reads this many hits, and hitsToPcdmis multiplies it by
        /// BasicRowNum to check the list size before writing.
        /// </summary>
        private int basicHitsNum = 0;
        /// <summary>
        /// hitsToPcdmis indexes this with the same i as basicHits; on read, each entry is 0 when
        /// the hit type text was "Basic Hit" and -1 otherwise.
        /// </summary>
        private HitsType basicHitsType;
        private BasicHits basicHits;
        private double spacer = 0;
        private bool autoWrist;

        public ScanStrategy SelectedStrategy { get; set; }

        public List<string> RemeasFeatID
        {
            get
            {
                return remeasFeatID;
            }

            set
            {
                remeasFeatID = value;
            }
        }

        public FindNomsTypeEnum FindNomsType
        {
            get
            {
                return findNomsType;
            }

            set
            {
                findNomsType = value;
            }
        }

        public ThicknessTypeEnum ThicknessType
        {
            get
            {
                return thicknessType;
            }

            set
            {
                thicknessType = value;
            }
        }

        public double Thickness
        {
            get
            {
                return thickness;
            }

            set
            {
                thickness = value;
            }
        }

        public bool VoidDetect
        {
            get
            {
                return voidDetect;
            }

            set
            {
                voidDetect = value;
            }
        }

        public bool GraphAanlysis
        {
            get
            {
                return graphAanlysis;
            }

            set
            {
                graphAanlysis = value;
            }
        }

        public bool LocatorBmp
        {
            get
            {
                return locatorBmp;
            }

            set
            {
                locatorBmp = value;
            }
        }

        public bool LocatorWav
        {
            get
            {
                return locatorWav;
            }

            set
            {
                locatorWav = value;
            }
        }

        public string CommentField
        {
            get
            {
                return commentField;
            }

            set
            {
                commentField = value;
            }
        }

        public string MeasStrategy
        {
            get
            {
                return measStrategy;
            }

            set
            {
                measStrategy = value;
            }
        }

        public bool DisplayProbeParams
        {
            get
            {
                return displayProbeParams;
            }

            set
            {
                displayProbeParams = value;
            }
        }

        public bool DisplayAdvanceParams
        {
            get
            {
                return displayAdvanceParams;
            }

            set
            {
                displayAdvanceParams = value;
            }
        }

        public MoveTypeEnum MoveType
        {
            get
            {
                return moveType;
            }

            set
            {
                moveType = value;
            }
        }

        public double AvoidanceMoveDistance
        {
            get
            {
                return avoidanceMoveDistance;
            }

            set
            {
                avoidanceMoveDistance = value;
            }
        }

        public bool DisplayHits
        {
            get
            {
                return displayHits;
            }

            set
            {
                displayHits = value;
            }
        }

        public IVectorPoint TargetPoint
        {
            get
            {
                return targetPoint;
            }

            set
            {
                targetPoint = value;
            }
        }

        public IVector ReportVector
        {
            get
            {
                return reportVector;
            }

            set
            {
                reportVector = value;
            }
        }

        public int BasicHitsNum
        {
            get
            {
                return basicHitsNum;
            }

            set
            {
                basicHitsNum = value;
            }
        }

        /// <summary>
        /// Row count, set to 1 by initialize; with one row, hitsToPcdmis writes only when basicHits
        /// holds exactly BasicHitsNum hits.
        /// </summary>
        public int BasicRowNum { get; set; }

        public HitsType BasicHitsType
        {
            get
            {
                return basicHitsType;
            }

            set
            {
                basicHitsType = value;
            }
        }

        public BasicHits BasicHits
        {
            get
            {
                return basicHits;
            }

            set
            {
                basicHits = value;
            }
        }

        public double Spacer
        {
            get
            {
                return spacer;
            }

            set
            {
                spacer = value;
            }
        }

        public bool AutoWrist
        {
            get
            {
                return autoWrist;
            }

            set
            {
                autoWrist = value;
            }
        }
        public AvoidenseMoveDirectionEnum AvoidenseMoveDirection { get; set; }
        /// <summary>
        /// Optional expression strings; ToPcdmisCommand sets each on slot 0 of its THEO field only
        /// when it is non-empty, and FromPcdmisCommand does not fill them.
        /// </summary>
        public string TheoXExpr { get; set; }
        public string TheoYExpr { get; set; }
        public string TheoZExpr { get; set; }
        #region 向A軸合併時所需的屬性
        /// <summary>
        /// When true, ToPcdmisCommand ends by calling hitsToPcdmis; when false, the command's
        /// per-hit fields are left as they are.
        /// </summary>
        public bool writeToHitsInBase = true;
        #endregion

        /// <summary>
        /// Starts with an empty ID list and default point, vector and hit objects, so the reference
        /// members are non-null.
        /// </summary>
        public AutoFeature()
        {
            initialize();
        }

        /// <summary>
        /// The bool from FromPcdmisCommand is not kept, so a read that fails midway leaves the
        /// fields that were set before the failure.
        /// </summary>
        public AutoFeature(Command cmdPcdmis)
        {
            initialize();
            FromPcdmisCommand(cmdPcdmis);
        }

        /// <summary>
        /// A null TargetPoint or ReportVector in the source stays null here, because this
        /// constructor does not call initialize.
        /// </summary>
        public AutoFeature(AutoFeature inputFeature) : base(inputFeature)
        {
            // A new list is built and each ID copied, so adding to or removing from either list
            // later does not touch the other.
            remeasFeatID = new List<string>();
            foreach (var item in inputFeature.RemeasFeatID)
            {
                remeasFeatID.Add(item);
            }
            findNomsType = inputFeature.FindNomsType;
            thicknessType = inputFeature.ThicknessType;
            thickness = inputFeature.Thickness;
            voidDetect = inputFeature.VoidDetect;
            graphAanlysis = inputFeature.GraphAanlysis;
            locatorBmp = inputFeature.LocatorBmp;
            locatorWav = inputFeature.LocatorWav;
            commentField = inputFeature.CommentField;
            measStrategy = inputFeature.MeasStrategy;
            displayProbeParams = inputFeature.DisplayProbeParams;
            displayAdvanceParams = inputFeature.DisplayAdvanceParams;
            moveType = inputFeature.MoveType;
            avoidanceMoveDistance = inputFeature.AvoidanceMoveDistance;
            AvoidenseMoveDirection = inputFeature.AvoidenseMoveDirection;
            displayHits = inputFeature.DisplayHits;
            if (inputFeature.TargetPoint != null)
            {
                // The cast assumes the point is a VectorPoint; the same holds for ReportVector
                // being a Vector below.
                targetPoint = (inputFeature.TargetPoint as VectorPoint).Clone() as VectorPoint;
            }
            if (inputFeature.ReportVector != null)
            {
                reportVector = (inputFeature.ReportVector as Vector).Clone() as Vector;
            }
            basicHitsNum = inputFeature.BasicHitsNum;
            BasicRowNum = inputFeature.BasicRowNum;
            // Hit types and hits are cloned without a null check, so the source must have both
            // set.
            basicHitsType = (inputFeature.BasicHitsType).Clone() as HitsType;
            basicHits = (inputFeature.BasicHits).Clone() as BasicHits;
            spacer = inputFeature.Spacer;
            autoWrist = inputFeature.AutoWrist;
        }

        /// <summary>
        /// Shared by the two non-copy constructors; BasicRowNum starts at 1 so a single row of hits
        /// can pass the size check in hitsToPcdmis.
        /// </summary>
        private void initialize()
        {
            remeasFeatID = new List<string>();
            targetPoint = new VectorPoint();
            reportVector = new Vector();
            basicHitsType = new HitsType();
            basicHits = new BasicHits();
            BasicRowNum = 1;
        }
        public override bool FromPcdmisCommand(Command cmdPcdmis)
        {
            try
            {
                if (!base.FromPcdmisCommand(cmdPcdmis))
                {
                    return false;
                }

                #region Target, hits and remaining command fields
                // An empty target X text means no target is read and TargetPoint keeps its value;
                // otherwise CARTESIAN takes X, Y, Z from PREC_TARGET and any other coordinate type
                // takes A, B, C from XY_PLANE_TARGET, with I, J, K from PREC_TARGET in both cases.
                if (cmdPcdmis.GetText(ENUM_FIELD_TYPES.PREC_TARGET_X_INDEX, 0) != string.Empty)
                {
                    if (CoordinateType == CoordinateTypeEnum.CARTESIAN)
                    {
                        TargetPoint = new VectorPoint(Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PREC_TARGET_X_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PREC_TARGET_Y_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PREC_TARGET_Z_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PREC_TARGET_I_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PREC_TARGET_J_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PREC_TARGET_K_INDEX, 0)));
                    }
                    else
                    {
                        TargetPoint = new VectorPoint(Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.XY_PLANE_TARGET_A_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.XY_PLANE_TARGET_B_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.XY_PLANE_TARGET_C_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PREC_TARGET_I_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PREC_TARGET_J_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PREC_TARGET_K_INDEX, 0)));
                    }
                }
                if (cmdPcdmis.GetText(ENUM_FIELD_TYPES.REPORT_I_INDEX, 0) != string.Empty)
                {
                    ReportVector = new Vector(Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.REPORT_I_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.REPORT_J_INDEX, 0)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.REPORT_K_INDEX, 0)));
                }
                // Hits use index i + 1, so BasicHitsNum 3 reads hits 1, 2 and 3; BasicHitsNum must
                // already be set when this runs, and each hit is appended to the existing lists
                // rather than replacing them.
                for (int i = 0; i < BasicHitsNum; i++)
                {
                    var tmpValue = cmdPcdmis.GetText(ENUM_FIELD_TYPES.HIT_TYPE_INDEX, i + 1);
                    // Equals is an exact, case-sensitive match, so any other text, including
                    // "basic hit", stores -1.
                    basicHitsType.Add(tmpValue.Equals("Basic Hit") ? 0 : -1);
                    // Each hit is built from nominal XYZ, callout IJK and actual XYZ, with 0
                    // passed for the last three arguments.
                    basicHits.Add(new BasicHit(Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.THEO_X_INDEX, i + 1)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.THEO_Y_INDEX, i + 1)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.THEO_Z_INDEX, i + 1)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.I_CALLOUT_INDEX, i + 1)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.J_CALLOUT_INDEX, i + 1)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.K_CALLOUT_INDEX, i + 1)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.ACT_X_INDEX, i + 1)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.ACT_Y_INDEX, i + 1)), Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.ACT_Z_INDEX, i + 1)), 0, 0, 0));
                }
                // Appends the three IDs in slot order, so a read into a freshly constructed object
                // leaves exactly three entries, matching the indexes ToPcdmisCommand writes.
                RemeasFeatID.Add(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PROC_FI1_INDEX, 0));
                RemeasFeatID.Add(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PROC_FI2_INDEX, 0));
                RemeasFeatID.Add(cmdPcdmis.GetText(ENUM_FIELD_TYPES.PROC_FI3_INDEX, 0));
                // Toggle values are cast straight to the enums, so enum values must match the
                // numbers the command returns for these fields.
                FindNomsType = (FindNomsTypeEnum)cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.FIND_NOMS_INDEX, 0);
                ThicknessType = (ThicknessTypeEnum)cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.THICKNESS_TYPE_INDEX, 0);
                Thickness = Convert.ToDouble(cmdPcdmis.GetText(ENUM_FIELD_TYPES.THICKNESS_INDEX, 0));
                // Each on/off toggle becomes true only when it equals ONOFF.ON; any other value
                // reads as false.
                VoidDetect = cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.VOID_DETECT_INDEX, 0) == (int)OnOffEnum.ON; ;
                GraphAanlysis = cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.GRAPH_ANALYSIS_INDEX, 0) == (int)OnOffEnum.ON; ;
                LocatorBmp = cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.LOCATOR_BMP_INDEX, 0) == (int)OnOffEnum.ON; ;
                LocatorWav = cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.LOCATOR_WAV_INDEX, 0) == (int)OnOffEnum.ON; ;
                CommentField = cmdPcdmis.GetText(ENUM_FIELD_TYPES.LOCATOR_COMMENT_INDEX, 0);
                MeasStrategy = cmdPcdmis.GetText(ENUM_FIELD_TYPES.TOUCH_TYPE_INDEX, 0);
                DisplayProbeParams = cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.DISPLAY_PROBE_PARAMS_INDEX, 0) == (int)OnOffEnum.ON; ;
                DisplayAdvanceParams = cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.DISPLAY_ADVANCE_PARAMS_INDEX, 0) == (int)OnOffEnum.ON; ;
                #region Avoidance move: AFTER and BEFORE are swapped when read
                int tempAvoidanceMoveType = cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.AVOIDANCE_MOVE_TYPE_INDEX, 0);
                if (tempAvoidanceMoveType == (int)MoveTypeEnum.BEFORE)
                {
                    this.MoveType = MoveTypeEnum.AFTER;

                }
                else if (tempAvoidanceMoveType == (int)MoveTypeEnum.AFTER)
                {
                    this.MoveType = MoveTypeEnum.BEFORE;

                } else
                {
					this.MoveType = MoveTypeEnum.NO;
				}

                double.TryParse(cmdPcdmis.GetText(ENUM_FIELD_TYPES.AVOIDANCE_MOVE_DISTANCE_1_INDEX, 0), out this.avoidanceMoveDistance);
                this.MoveType = (MoveTypeEnum)cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.AVOIDANCE_MOVE_TYPE_INDEX, 0);
                if (this.MoveType == MoveTypeEnum.NO)  //因為寫入時只寫距離，不寫type，會導致如果之前是BEFORE或是AFTER，則距離會自己清除無法達成NO的狀態。
                {
                    moveType = MoveTypeEnum.NO;
                }

                // The distance comes from slot 2 when the move type is AFTER and from slot 1
                // otherwise; double.TryParse stores 0 when the text does not parse, so a missing
                // distance becomes 0 rather than an error.
                double.TryParse(cmdPcdmis.GetText(moveType == MoveTypeEnum.AFTER ? ENUM_FIELD_TYPES.AVOIDANCE_MOVE_DISTANCE_2_INDEX : ENUM_FIELD_TYPES.AVOIDANCE_MOVE_DISTANCE_1_INDEX, 0), out this.avoidanceMoveDistance);
                #endregion
                int directionTemp = 0;
                // Direction text is parsed as an integer and cast to the enum; unparsable text
                // gives 0.
                int.TryParse(cmdPcdmis.GetText(ENUM_FIELD_TYPES.AVOIDANCE_MOVE_DIRECTION, 0), out directionTemp);
                this.AvoidenseMoveDirection = (AvoidenseMoveDirectionEnum)directionTemp;

                DisplayHits = cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.DISPLAY_HITS_INDEX, 0) == (int)OnOffEnum.ON; ;
                // A non-numeric spacer text leaves spacer at 0 instead of failing the read.
                double.TryParse(cmdPcdmis.GetText(ENUM_FIELD_TYPES.SPACER_INDEX, 0), out spacer);
                double.TryParse(cmdPcdmis.GetText(ENUM_FIELD_TYPES.SPACER_INDEX, 0), out spacer);
                AutoWrist = cmdPcdmis.get_GetToggleValue(ENUM_FIELD_TYPES.AUTOWRIST_INDEX, 0) == (int)OnOffEnum.ON; ;
                #endregion
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes this object into the command only after the base Feature write succeeds; an
        /// exception, such as from a RemeasFeatID list shorter than three or a null ReportVector,
        /// is caught and gives false, possibly after some fields were already written.
        /// </summary>
        public override bool ToPcdmisCommand(ref PCDLRN.Command cmdPcdmis)
        {
            try
            {
                if (base.ToPcdmisCommand(ref cmdPcdmis))
                {
                    #region Target, hits and remaining command fields
                    cmdPcdmis.PutText(ID, ENUM_FIELD_TYPES.ID_INDEX, 0);
                    cmdPcdmis.PutText(RemeasFeatID[0], ENUM_FIELD_TYPES.PROC_FI1_INDEX, 0);
                    cmdPcdmis.PutText(RemeasFeatID[1], ENUM_FIELD_TYPES.PROC_FI2_INDEX, 0);
                    cmdPcdmis.PutText(RemeasFeatID[2], ENUM_FIELD_TYPES.PROC_FI3_INDEX, 0);
                    cmdPcdmis.SetToggleString((int)FindNomsType, ENUM_FIELD_TYPES.FIND_NOMS_INDEX, 0);
                    cmdPcdmis.SetToggleString((int)ThicknessType, ENUM_FIELD_TYPES.THICKNESS_TYPE_INDEX, 0);
                    cmdPcdmis.PutText(Thickness.ToString(), ENUM_FIELD_TYPES.THICKNESS_INDEX, 0);
                    cmdPcdmis.SetToggleString(VoidDetect ? (int)OnOffEnum.ON : (int)OnOffEnum.OFF, ENUM_FIELD_TYPES.VOID_DETECT_INDEX, 0);
                    cmdPcdmis.SetToggleString(GraphAanlysis ? (int)OnOffEnum.ON : (int)OnOffEnum.OFF, ENUM_FIELD_TYPES.GRAPH_ANALYSIS_INDEX, 0);
                    cmdPcdmis.SetToggleString(LocatorBmp ? (int)OnOffEnum.ON : (int)OnOffEnum.OFF, ENUM_FIELD_TYPES.LOCATOR_BMP_INDEX, 0);
                    cmdPcdmis.SetToggleString(LocatorWav ? (int)OnOffEnum.ON : (int)OnOffEnum.OFF, ENUM_FIELD_TYPES.LOCATOR_WAV_INDEX, 0);
                    cmdPcdmis.PutText(CommentField, ENUM_FIELD_TYPES.LOCATOR_COMMENT_INDEX, 0);
                    cmdPcdmis.PutText(MeasStrategy, ENUM_FIELD_TYPES.TOUCH_TYPE_INDEX, 0);
                    cmdPcdmis.SetToggleString(DisplayProbeParams ? (int)OnOffEnum.ON : (int)OnOffEnum.OFF, ENUM_FIELD_TYPES.DISPLAY_PROBE_PARAMS_INDEX, 0);
                    cmdPcdmis.SetToggleString(DisplayAdvanceParams ? (int)OnOffEnum.ON : (int)OnOffEnum.OFF, ENUM_FIELD_TYPES.DISPLAY_ADVANCE_PARAMS_INDEX, 0);
                    // The move type is written as is, then the distance goes to the slot or slots
                    // it selects; with NO, no distance is written, so the command keeps whatever
                    // distances it already had.
                    cmdPcdmis.SetToggleString((int)MoveType, ENUM_FIELD_TYPES.AVOIDANCE_MOVE_TYPE_INDEX, 0);
                    // Example: BOTH with distance 5 puts "5" in slot 1 and in slot 2; BEFORE puts
                    // it only in slot 1.
                    if (moveType == MoveTypeEnum.BEFORE)
                    {
                        cmdPcdmis.PutText(AvoidanceMoveDistance.ToString(), ENUM_FIELD_TYPES.AVOIDANCE_MOVE_DISTANCE_1_INDEX, 0);
                    }
                    else if (moveType == MoveTypeEnum.AFTER)
                    {
                        cmdPcdmis.PutText(AvoidanceMoveDistance.ToString(), ENUM_FIELD_TYPES.AVOIDANCE_MOVE_DISTANCE_2_INDEX, 0);
                    }
                    else if (moveType == MoveTypeEnum.BOTH)
                    {
                        cmdPcdmis.PutText(AvoidanceMoveDistance.ToString(), ENUM_FIELD_TYPES.AVOIDANCE_MOVE_DISTANCE_1_INDEX, 0);
                        cmdPcdmis.PutText(AvoidanceMoveDistance.ToString(), ENUM_FIELD_TYPES.AVOIDANCE_MOVE_DISTANCE_2_INDEX, 0);
                    }
                    // Direction is written as integer text, matching the integer parse on read.
                    cmdPcdmis.PutText(((int)AvoidenseMoveDirection).ToString(), ENUM_FIELD_TYPES.AVOIDANCE_MOVE_DIRECTION, 0);

                    cmdPcdmis.SetToggleString(DisplayHits ? (int)OnOffEnum.ON : (int)OnOffEnum.OFF, ENUM_FIELD_TYPES.DISPLAY_HITS_INDEX, 0);
                    cmdPcdmis.PutText(Spacer.ToString(), ENUM_FIELD_TYPES.SPACER_INDEX, 0);
                    cmdPcdmis.SetToggleString(AutoWrist ? (int)OnOffEnum.ON : (int)OnOffEnum.OFF, ENUM_FIELD_TYPES.AUTOWRIST_INDEX, 0);
                    if (!string.IsNullOrEmpty(TheoXExpr))
                    {
                        cmdPcdmis.SetExpression(TheoXExpr, ENUM_FIELD_TYPES.THEO_X_INDEX, 0);
                    }
                    if (!string.IsNullOrEmpty(TheoYExpr))
                    {
                        cmdPcdmis.SetExpression(TheoYExpr, ENUM_FIELD_TYPES.THEO_Y_INDEX, 0);
                    }
                    if (!string.IsNullOrEmpty(TheoZExpr))
                    {
                        cmdPcdmis.SetExpression(TheoZExpr, ENUM_FIELD_TYPES.THEO_Z_INDEX, 0);
                    }
                    // A null TargetPoint skips the target fields; I, J, K always go to
                    // PREC_TARGET, while X, Y, Z go to PREC_TARGET for CARTESIAN and to
                    // XY_PLANE_TARGET A, B, C otherwise, mirroring the read.
                    if (TargetPoint != null)
                    {
                        if (CoordinateType == CoordinateTypeEnum.CARTESIAN)
                        {
                            cmdPcdmis.PutText(TargetPoint.Vector.I.ToString(), ENUM_FIELD_TYPES.PREC_TARGET_I_INDEX, 0);
                            cmdPcdmis.PutText(TargetPoint.Vector.J.ToString(), ENUM_FIELD_TYPES.PREC_TARGET_J_INDEX, 0);
                            cmdPcdmis.PutText(TargetPoint.Vector.K.ToString(), ENUM_FIELD_TYPES.PREC_TARGET_K_INDEX, 0);
                            cmdPcdmis.PutText(TargetPoint.Point.X.ToString(), ENUM_FIELD_TYPES.PREC_TARGET_X_INDEX, 0);
                            cmdPcdmis.PutText(TargetPoint.Point.Y.ToString(), ENUM_FIELD_TYPES.PREC_TARGET_Y_INDEX, 0);
                            cmdPcdmis.PutText(TargetPoint.Point.Z.ToString(), ENUM_FIELD_TYPES.PREC_TARGET_Z_INDEX, 0);
                        }
                        else
                        {
                            cmdPcdmis.PutText(TargetPoint.Vector.I.ToString(), ENUM_FIELD_TYPES.PREC_TARGET_I_INDEX, 0);
                            cmdPcdmis.PutText(TargetPoint.Vector.J.ToString(), ENUM_FIELD_TYPES.PREC_TARGET_J_INDEX, 0);
                            cmdPcdmis.PutText(TargetPoint.Vector.K.ToString(), ENUM_FIELD_TYPES.PREC_TARGET_K_INDEX, 0);
                            cmdPcdmis.PutText(TargetPoint.Point.X.ToString(), ENUM_FIELD_TYPES.XY_PLANE_TARGET_A_INDEX, 0);
                            cmdPcdmis.PutText(TargetPoint.Point.Y.ToString(), ENUM_FIELD_TYPES.XY_PLANE_TARGET_B_INDEX, 0);
                            cmdPcdmis.PutText(TargetPoint.Point.Z.ToString(), ENUM_FIELD_TYPES.XY_PLANE_TARGET_C_INDEX, 0);
                        }
                    }
                    // ReportVector is written without a null check, so it must be set; the
                    // non-copy constructors give it a default Vector.
                    cmdPcdmis.PutText(ReportVector.I.ToString(), ENUM_FIELD_TYPES.REPORT_I_INDEX, 0);
                    cmdPcdmis.PutText(ReportVector.J.ToString(), ENUM_FIELD_TYPES.REPORT_J_INDEX, 0);
                    cmdPcdmis.PutText(ReportVector.K.ToString(), ENUM_FIELD_TYPES.REPORT_K_INDEX, 0);
                    var tmp = cmdPcdmis.FeatureCommand;
                    // Hits are written last, after all single-slot fields.
                    if (writeToHitsInBase)
                        hitsToPcdmis(ref cmdPcdmis);
                    #endregion
                }
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        #region 在Tag資料從pcdmis register後退回至pcdmis是會有問題(未解決), 所以透過自訂方式存入pcdmis
        /// <summary>
        /// 自訂的hits寫入pcdmis中
        /// </summary>
        public void hitsToPcdmis(ref PCDLRN.Command cmdPcdmis)
        {
            // Writes only when the list size equals BasicRowNum times BasicHitsNum; for example 2
            // rows of 4 hits need exactly 8 hits, written to indexes 1 to 8, and any other size
            // writes nothing without error.
            if (BasicRowNum * BasicHitsNum == basicHits.Count)
            {
                for (int i = 0; i < basicHits.Count; i++)
                {
                    // For each hit the type, nominal point, nominal vector and measured point are
                    // written; the measured vector is not written.
                    cmdPcdmis.SetToggleString(basicHitsType[i], ENUM_FIELD_TYPES.HIT_TYPE_INDEX, i + 1);
                    cmdPcdmis.PutText(basicHits[i].TheoHit.Point.X.ToString(), ENUM_FIELD_TYPES.THEO_X_INDEX, i + 1);
                    cmdPcdmis.PutText(basicHits[i].TheoHit.Point.Y.ToString(), ENUM_FIELD_TYPES.THEO_Y_INDEX, i + 1);
                    cmdPcdmis.PutText(basicHits[i].TheoHit.Point.Z.ToString(), ENUM_FIELD_TYPES.THEO_Z_INDEX, i + 1);
                    cmdPcdmis.PutText(basicHits[i].TheoHit.Vector.I.ToString(), ENUM_FIELD_TYPES.I_CALLOUT_INDEX, i + 1);
                    cmdPcdmis.PutText(basicHits[i].TheoHit.Vector.J.ToString(), ENUM_FIELD_TYPES.J_CALLOUT_INDEX, i + 1);
                    cmdPcdmis.PutText(basicHits[i].TheoHit.Vector.K.ToString(), ENUM_FIELD_TYPES.K_CALLOUT_INDEX, i + 1);
                    cmdPcdmis.PutText(basicHits[i].MeasHit.Point.X.ToString(), ENUM_FIELD_TYPES.ACT_X_INDEX, i + 1);
                    cmdPcdmis.PutText(basicHits[i].MeasHit.Point.Y.ToString(), ENUM_FIELD_TYPES.ACT_Y_INDEX, i + 1);
                    cmdPcdmis.PutText(basicHits[i].MeasHit.Point.Z.ToString(), ENUM_FIELD_TYPES.ACT_Z_INDEX, i + 1);
                }

            }
        }
        #endregion


        /// <summary>
        /// Equality test rather than ordering: returns 0 only when the other object is an
        /// AutoFeature whose compared fields all match, and -1 in every other case, never 1.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is AutoFeature)
            {
                AutoFeature feature = obj as AutoFeature;
                if (this.CoordinateType != feature.CoordinateType)
                {
                    return -1;
                }
                // Points, vectors and hit lists are compared only when this side's value is
                // non-null; a null here skips that check.
                if (TheoPoint != null && (TheoPoint as VectorPoint).CompareTo(feature.TheoPoint) != 0)
                {
                    return -1;
                }
                // SequenceEqual is order-sensitive, so IDs ["A","B",""] and ["B","A",""] count as
                // different.
                if (feature.remeasFeatID == null || !remeasFeatID.SequenceEqual(feature.remeasFeatID))
                {
                    return -1;
                }
                if (findNomsType != feature.FindNomsType)
                {
                    return -1;
                }
                if (thicknessType != feature.ThicknessType)
                {
                    return -1;
                }
                // Doubles match within 0.00001: thicknesses 1.000004 and 1.000012 differ by
                // 0.000008 and count as equal.
                if (Math.Abs(thickness - feature.Thickness) > 0.00001)
                {
                    return -1;
                }
                if (this.voidDetect != feature.VoidDetect)
                {
                    return -1;
                }
                if (this.graphAanlysis != feature.GraphAanlysis)
                {
                    return -1;
                }
                if (this.locatorBmp != feature.LocatorBmp)
                {
                    return -1;
                }
                if (this.locatorWav != feature.LocatorWav)
                {
                    return -1;
                }
                // String fields use ordinal == equality, so any difference in case or whitespace
                // counts.
                if (this.commentField != feature.CommentField)
                {
                    return -1;
                }
                if (this.measStrategy != feature.MeasStrategy)
                {
                    return -1;
                }
                if (this.displayProbeParams != feature.DisplayProbeParams)
                {
                    return -1;
                }
                if (this.displayAdvanceParams != feature.DisplayAdvanceParams)
                {
                    return -1;
                }
                if (this.moveType != feature.MoveType)
                {
                    return -1;
                }
                if (Math.Abs(this.avoidanceMoveDistance - feature.AvoidanceMoveDistance) > 0.00001)
                {
                    return -1;
                }
                if (this.displayHits != feature.DisplayHits)
                {
                    return -1;
                }
                if (TargetPoint != null && (TargetPoint as VectorPoint).CompareTo(feature.TargetPoint) != 0)
                {
                    return -1;
                }
                if (reportVector != null && (reportVector as Vector).CompareTo(feature.ReportVector) != 0)
                {
                    return -1;
                }
                if (BasicHitsType != null && BasicHitsType.CompareTo(feature.BasicHitsType) != 0)
                {
                    return -1;
                }
                if (basicHits != null && basicHits.CompareTo(feature.BasicHits) != 0)
                {
                    return -1;
                }

                if (Math.Abs(this.Spacer - feature.Spacer) > 0.00001)
                {
                    return -1;
                }
                return 0;
            }
            return -1;
        }

        /// <summary>
        /// Shifts positions in place by (x, y, z) while leaving direction vectors unchanged; for
        /// example offset (1, 0, -2) moves a target at (10, 5, 3) to (11, 5, 1).
        /// </summary>
        public virtual void updateWithOffset(double x, double y, double z)
        {
            if (TheoPoint != null)
            {
                TheoPoint.Point.X += x;
                TheoPoint.Point.Y += y;
                TheoPoint.Point.Z += z;
            }
            if (TargetPoint != null)
            {
                TargetPoint.Point.X += x;
                TargetPoint.Point.Y += y;
                TargetPoint.Point.Z += z;
            }


            // Both nominal and measured hit points move, so hits written afterwards by
            // hitsToPcdmis carry the shifted values.
            if (basicHits != null)
            {
                for (int i = 0; i < basicHits.Count; i++)
                {
                    basicHits[i].TheoHit.Point.X += x;
                    basicHits[i].TheoHit.Point.Y += y;
                    basicHits[i].TheoHit.Point.Z += z;
                    basicHits[i].MeasHit.Point.X += x;
                    basicHits[i].MeasHit.Point.Y += y;
                    basicHits[i].MeasHit.Point.Z += z;
                }
            }
        }

        /// <summary>
        /// Returns a new AutoFeature built by the copy constructor, so the result gets its own ID
        /// list and cloned points, vectors and hits.
        /// </summary>
        public override object Clone()
        {
            return new AutoFeature(this);
        }
    }
}
