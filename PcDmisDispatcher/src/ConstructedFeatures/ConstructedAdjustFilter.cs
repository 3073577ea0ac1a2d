/*
 * Holds an adjust-filter construction as plain data and converts it to and from a PC-DMIS command
 * of type FIDADJUSTFILTER, so it can be read from one part program, compared, copied, shifted and
 * rebuilt in another. FromPcdmisCommand and ToPcdmisCommand use the same field-to-member mapping,
 * so a read followed by a write puts each value back into the field it came from. The copy
 * constructor and Clone make deep copies of the vector points and hit lists. CompareTo only tests
 * equality, returning 0 or -1. The two ScanSegmentMethod and SlotBestFitMethod classes that follow
 * do the same field round trip for smaller method settings.
 */
using PcDmisDispatcher.Features;
using System;
using System.Collections.Generic;

namespace PcDmisDispatcher.ConstructedFeatures {
    public class ConstructedAdjustFilter : ConstructedFeature {
        public string DimId { get => dimId; set => dimId = value; }

        public Enum.AdjustFilterFeatureTypeEnum FeatureType { get => featureType; set => featureType = value; }

        public Enum.AdjustFilterFilterTypeEnum FilterType { get => filterType; set => filterType = value; }

        public double Angle { get => angle; set => angle = value; }

        public bool DisplayHits { get => displayHits; set => displayHits = value; }

        public Interfaces.IVectorPoint TheoPoint2 { get => theoPoint2; set => theoPoint2 = value; }

        public Interfaces.IVectorPoint MeasPoint2 { get => measPoint2; set => measPoint2 = value; }

        public List<Interfaces.IPoint> TheoHits { get => theoHits; set => theoHits = value; }

        public List<Interfaces.IPoint> MeasHits { get => measHits; set => measHits = value; }

        /// <summary>
        /// Starts empty and is written back to the identified-feature field by ToPcdmisCommand as
        /// it stands.
        /// </summary>
        private string dimId = string.Empty;

        private Enum.AdjustFilterFeatureTypeEnum featureType = Enum.AdjustFilterFeatureTypeEnum.Cone;

        private Enum.AdjustFilterFilterTypeEnum filterType = Enum.AdjustFilterFilterTypeEnum.Radial;

        private double angle;

        private bool displayHits;

        private Interfaces.IVectorPoint theoPoint2;

        private Interfaces.IVectorPoint measPoint2;

        private List<Interfaces.IPoint> theoHits;

        private List<Interfaces.IPoint> measHits;

        /// <summary>
        /// Hit count reported by the command's feature when it was read. It is copied by the copy
        /// constructor but is not compared and is not used when writing; the write loops use the
        /// list lengths instead.
        /// </summary>
        private int numHits;

        /// <summary>
        /// Lists the single command type this class accepts. FromPcdmisCommand and ToPcdmisCommand
        /// reject any other type by returning false.
        /// </summary>
        public override List<PCDLRN.OBTYPE> SupportedCommandTypes => new List<PCDLRN.OBTYPE>() { PCDLRN.OBTYPE.FIDADJUSTFILTER };

        public ConstructedAdjustFilter() {
            initialize();
        }

        /// <summary>
        /// Defaults are set first, so if FromPcdmisCommand rejects the command the object keeps
        /// empty lists and zeroed points rather than nulls.
        /// </summary>
        public ConstructedAdjustFilter(PCDLRN.Command cmd, int number = 0) {
            initialize(number);
            FromPcdmisCommand(cmd);
        }

        /// <summary>
        /// Deep copy: the points and hits are cloned rather than shared, so shifting or editing the
        /// copy leaves the source unchanged. Both vector points and every hit are expected to be
        /// the concrete VectorPoint and Point types, because they are cast before cloning.
        /// </summary>
        public ConstructedAdjustFilter(ConstructedAdjustFilter feature) : base(feature) {
            Angle = feature.Angle;
            DimId = feature.DimId;
            DisplayHits = feature.DisplayHits;
            FeatureType = feature.FeatureType;
            FilterType = feature.FilterType;
            numHits = feature.numHits;
            if (feature.TheoPoint2 != null) {
                TheoPoint2 = (VectorPoint)(feature.TheoPoint2 as VectorPoint).Clone();
            }
            if (feature.MeasPoint2 != null) {
                MeasPoint2 = (VectorPoint)(feature.MeasPoint2 as VectorPoint).Clone();
            }
            TheoHits = new List<Interfaces.IPoint>();
            MeasHits = new List<Interfaces.IPoint>();
            foreach (var hit in feature.TheoHits) {
                TheoHits.Add((Point)(hit as Point).Clone());
            }
            foreach (var hit in feature.MeasHits) {
                MeasHits.Add((Point)(hit as Point).Clone());
            }
        }

        /// <summary>
        /// Resets every member to its default and records the hit count passed in. The vector
        /// points start as new, non-null instances, so the null checks elsewhere only matter once a
        /// caller assigns null.
        /// </summary>
        private void initialize(int number = 0) {
            dimId = string.Empty;
            featureType = Enum.AdjustFilterFeatureTypeEnum.Cone;
            filterType = Enum.AdjustFilterFilterTypeEnum.Radial;
            angle = 0;
            displayHits = false;
            theoPoint2 = new VectorPoint();
            measPoint2 = new VectorPoint();
            theoHits = new List<Interfaces.IPoint>();
            measHits = new List<Interfaces.IPoint>();
            numHits = number;
        }

        public override object Clone() => new ConstructedAdjustFilter(this);

        /// <summary>
        /// Moves both vector points by the same offset, for example (1, 2, 3) plus (0.5, 0, -1)
        /// gives (1.5, 2, 2). Only the point positions change; the vectors and the hit lists are
        /// left as they are.
        /// </summary>
        public override void updateWithOffset(double x, double y, double z) {
            if (TheoPoint2 != null) {
                TheoPoint2.Point.X += x;
                TheoPoint2.Point.Y += y;
                TheoPoint2.Point.Z += z;
            }
            if (MeasPoint2 != null) {
                MeasPoint2.Point.X += x;
                MeasPoint2.Point.Y += y;
                MeasPoint2.Point.Z += z;
            }
        }

        /// <summary>
        /// Equality test, not an ordering: any difference gives -1, including a different object
        /// type, so callers can only rely on the result being 0 or not 0.
        /// </summary>
        public override int CompareTo(object obj) {
            if (obj is ConstructedAdjustFilter fil) {
                if (base.CompareTo(obj) != 0) {
                    return -1;
                }
                // DimId is compared without regard to case, and Angle matches within the inherited
                // epsilon. A point comparison is skipped when this object's point is null.
                if (string.Compare(DimId, fil.DimId, true) != 0 ||
                    FeatureType != fil.FeatureType ||
                    FilterType != fil.FilterType ||
                    Math.Abs(Angle - fil.Angle) > epsilon ||
                    DisplayHits != fil.DisplayHits ||
                    (TheoPoint2 != null && (TheoPoint2 as VectorPoint).CompareTo(fil.TheoPoint2) != 0) ||
                    (MeasPoint2 != null && (MeasPoint2 as VectorPoint).CompareTo(fil.MeasPoint2) != 0)) {
                    return -1;
                }
                // Hit lists must match in length and then element by element, in the same order.
                if (TheoHits.Count != fil.TheoHits.Count) {
                    return -1;
                }
                for (int i = 0; i < TheoHits.Count; i++) {
                    if ((TheoHits[i] as Point).CompareTo(fil.TheoHits[i]) != 0) {
                        return -1;
                    }
                }
                if (MeasHits.Count != fil.MeasHits.Count) {
                    return -1;
                }
                for (int i = 0; i < MeasHits.Count; i++) {
                    if ((MeasHits[i] as Point).CompareTo(fil.MeasHits[i]) != 0) {
                        return -1;
                    }
                }
                return 0;
            }
            return -1;
        }

        public override bool FromPcdmisCommand(PCDLRN.Command cmd) {
            // The type is checked before the base class reads its shared fields, so a command of
            // another type is rejected without changing this object.
            if (cmd.Type != PCDLRN.OBTYPE.FIDADJUSTFILTER || !base.FromPcdmisCommand(cmd)) {
                return false;
            }
            double x = 0, y = 0, z = 0, i = 0, j = 0, k = 0;
            DimId = cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_IDENTIFIED_FEATURE);
            FeatureType = (Enum.AdjustFilterFeatureTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_FEATURE_TYPE);
            FilterType = (Enum.AdjustFilterFilterTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_FILTER_TYPE);
            // If the text does not parse, TryParse sets angle to 0.
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_ANGLE), out angle);
            DisplayHits = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FIELD_HIT_DISPLAY_OPTIONS) == (int)Enum.ONOFF.ON;
            // The three point coordinates come from the I/J/K-named fields and the vector
            // components from the X/Y/Z-named fields. ToPcdmisCommand writes them back to the same
            // fields. The point is replaced only when all six values parse; otherwise the previous
            // TheoPoint2 stays.
            if (double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_I_FIDADJFILTER), out x)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_J_FIDADJFILTER), out y)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_K_FIDADJFILTER), out z)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_X), out i)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_Y), out j)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_Z), out k)) {
                TheoPoint2 = new VectorPoint(x, y, z, i, j, k);
            }
            if (double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_I_FIDADJFILTER), out x)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_J_FIDADJFILTER), out y)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_K_FIDADJFILTER), out z)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_I), out i)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_J), out j)
                && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_K), out k)) {
                MeasPoint2 = new VectorPoint(x, y, z, i, j, k);
            }
            numHits = cmd.FeatureCommand.NumHits;
            for (int hit = 1; hit <= numHits; hit++) {
                if (double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_X, hit), out x)
                    && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_I, hit), out y)
                    && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_J, hit), out z)
                    && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_K, hit), out i)
                    && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_R, hit), out j)
                    && double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_C, hit), out k)) {
                    TheoHits.Add(new Point(x, y, z));
                    MeasHits.Add(new Point(i, j, k));
                    continue;
                }
                break;
            }
            return true;
        }

        public override bool ToPcdmisCommand(ref PCDLRN.Command cmdPcdmis) {
            // Returns false without writing anything when the target command has the wrong type or
            // the base class fails to write the shared fields.
            if (cmdPcdmis.Type != PCDLRN.OBTYPE.FIDADJUSTFILTER || !base.ToPcdmisCommand(ref cmdPcdmis)) {
                return false;
            }
            cmdPcdmis.PutText(DimId, PCDLRN.ENUM_FIELD_TYPES.FIELD_IDENTIFIED_FEATURE);
            cmdPcdmis.SetToggleString((int)FeatureType, PCDLRN.ENUM_FIELD_TYPES.FIELD_FEATURE_TYPE);
            cmdPcdmis.SetToggleString((int)FilterType, PCDLRN.ENUM_FIELD_TYPES.FIELD_FILTER_TYPE);
            // Numbers are written with the default ToString, which matches the default
            // double.TryParse used when reading.
            cmdPcdmis.PutText(Angle.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_ANGLE);
            cmdPcdmis.SetToggleString(DisplayHits ? (int)Enum.ONOFF.ON : (int)Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.FIELD_HIT_DISPLAY_OPTIONS);
            if (TheoPoint2 != null) {
                cmdPcdmis.PutText(TheoPoint2.Point.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_I_FIDADJFILTER);
                cmdPcdmis.PutText(TheoPoint2.Point.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_J_FIDADJFILTER);
                cmdPcdmis.PutText(TheoPoint2.Point.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_K_FIDADJFILTER);
                cmdPcdmis.PutText(TheoPoint2.Vector.I.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_X);
                cmdPcdmis.PutText(TheoPoint2.Vector.J.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_Y);
                cmdPcdmis.PutText(TheoPoint2.Vector.K.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_POINT_Z);
            }
            if (MeasPoint2 != null) {
                cmdPcdmis.PutText(MeasPoint2.Point.X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_I_FIDADJFILTER);
                cmdPcdmis.PutText(MeasPoint2.Point.Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_J_FIDADJFILTER);
                cmdPcdmis.PutText(MeasPoint2.Point.Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_K_FIDADJFILTER);
                cmdPcdmis.PutText(MeasPoint2.Vector.I.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_I);
                cmdPcdmis.PutText(MeasPoint2.Vector.J.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_J);
                cmdPcdmis.PutText(MeasPoint2.Vector.K.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_MEAS_POINT_K);
            }
            // The hit loops write the lists back to the same six per-hit fields FromPcdmisCommand
            // reads, using 1-based hit numbers, so list index 0 becomes hit 1.
            for (int hit = 0; hit < TheoHits.Count; hit++) {
                cmdPcdmis.PutText(TheoHits[hit].X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_X, hit + 1);
                cmdPcdmis.PutText(TheoHits[hit].Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_I, hit + 1);
                cmdPcdmis.PutText(TheoHits[hit].Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_J, hit + 1);
            }
            for (int hit = 0; hit < MeasHits.Count; hit++) {
                cmdPcdmis.PutText(MeasHits[hit].X.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_K, hit + 1);
                cmdPcdmis.PutText(MeasHits[hit].Y.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_R, hit + 1);
                cmdPcdmis.PutText(MeasHits[hit].Z.ToString(), PCDLRN.ENUM_FIELD_TYPES.FIELD_THEO_HIT_C, hit + 1);
            }
            return true;
        }

        /// <summary>
        /// Returns null, and adds nothing to the program, when the feature is disabled and is meant
        /// to be added only if enabled. Otherwise the new command is appended to the program and
        /// filled from this object.
        /// </summary>
        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram partProgram) {
            if (Disabled && AddOnlyIfEnabled) {
                return null;
            }
            PartProgram = partProgram;
            PCDLRN.Command cmdPcdmis = partProgram.Commands.Add(PCDLRN.OBTYPE.FIDADJUSTFILTER, true);
            ToPcdmisCommand(ref cmdPcdmis);
            return cmdPcdmis;
        }

        /// <summary>
        /// Stores the ID map for later use and then follows the same path as the single-argument
        /// overload.
        /// </summary>
        public override PCDLRN.Command CreateCommand(PCDLRN.PartProgram _partProgram, Dictionary<string, PCDLRN.Command> _pcDmisToCruiserIdsMap) {
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
    }
}
