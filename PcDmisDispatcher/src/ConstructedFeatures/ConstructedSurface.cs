/*
 * Represents a constructed surface and converts it to and from a MEAS_CONST_SURF_FEATURE command,
 * adding curve type, thinning, hit counts and fit points on top of what ConstructedFeature
 * converts. Reading runs the base conversion first. Writing holds back the reference IDs while the
 * base runs, then writes them itself as names looked up through the inherited ID map.
 * CreateCommand appends a new command and fills it through ToPcdmisCommand, so the map must be set
 * before creation for references to resolve.
 */
namespace PcDmisDispatcher.ConstructedFeatures
{
    using PCDLRN;
    using System;
    using System.Collections.Generic;
    using PcDmisDispatcher.Enum;
    using PcDmisDispatcher.Interfaces;

    public class ConstructedSurface : ConstructedFeature
    {
        public CurveTypeEnum CurveType
        {
            get { return curveType; }
            set { curveType = value; }
        }
        public double ThinningTolerance1
        {
            get { return thinningTolerance1; }
            set { thinningTolerance1 = value; }
        }
        public double ThinningTolerance2
        {
            get { return thinningTolerance2; }
            set { thinningTolerance2 = value; }
        }
        public ThinningTypeEnum ThinningType
        {
            get { return thinningType; }
            set { thinningType = value; }
        }
        public int VHits
        {
            get { return vHits; }
            set { vHits = value; }
        }
        public int UHits
        {
            get { return uHits; }
            set { uHits = value; }
        }
        public int NumberFitPoints
        {
            get { return numberFitPoints; }
            set { numberFitPoints = value; }
        }

        /// <summary>
        /// These defaults match intialize: a new surface is Dependent with Tolerance thinning, and
        /// all its counts and tolerances are 0.
        /// </summary>
        CurveTypeEnum curveType = CurveTypeEnum.Dependent;
        int uHits;
        int vHits;
        int numberFitPoints;
        double thinningTolerance1;
        double thinningTolerance2;
        ThinningTypeEnum thinningType = ThinningTypeEnum.Tolerance;
        public override List<OBTYPE> SupportedCommandTypes
        {
            get { return new List<OBTYPE>() { PCDLRN.OBTYPE.MEAS_CONST_SURF_FEATURE }; }
        }

        public ConstructedSurface() { intialize(); }

        /// <summary>
        /// The result of FromPcdmisCommand is discarded, so a command of another type leaves the
        /// defaults from intialize in place.
        /// </summary>
        public ConstructedSurface(Command cmd)
        {
            intialize();
            this.FromPcdmisCommand(cmd);
        }

        public ConstructedSurface(ConstructedSurface feature) : base(feature)
        {
            CurveType = feature.CurveType;
            NumberFitPoints = feature.NumberFitPoints;
            ThinningTolerance1 = feature.ThinningTolerance1;
            ThinningTolerance2 = feature.ThinningTolerance2;
            ThinningType = feature.ThinningType;
            UHits = feature.UHits;
            VHits = feature.VHits;
        }

        private void intialize()
        {
            curveType = CurveTypeEnum.Dependent;
            uHits = 0;
            vHits = 0;
            numberFitPoints = 0;
            thinningTolerance1 = 0;
            thinningTolerance2 = 0;
            thinningType = ThinningTypeEnum.Tolerance;
        }

        // interface methods
        public override Object Clone() {
            return new ConstructedSurface(this);
        }

        /// <summary>
        /// Equality test only. It returns 0 when the ID (ignoring case), the coordinate type, the
        /// reference list and every surface setting match, and -1 otherwise or for another type.
        /// References must match in order: [A, B] against [b, a] gives -1, but against [a, b] gives
        /// 0. Thinning tolerances that differ by exactly epsilon still count as equal, since only a
        /// difference above 0.01 fails.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is ConstructedSurface)
            {
                ConstructedSurface csSurf = obj as ConstructedSurface;
                // Base Class check
                if (string.Compare(ID, csSurf.ID, true) != 0 ||
                    CoordinateType != csSurf.CoordinateType)
                    return -1;

                // RefIds check
                if (CoordinateType != csSurf.CoordinateType ||
                    RefIds.Count != csSurf.RefIds.Count)
                    return -1;

                for (int i = 0; i < RefIds.Count; ++i)
                    if (string.Compare(RefIds[i], csSurf.RefIds[i], true) != 0)
                        return -1;

                // Unique Class check
                if (CurveType != csSurf.CurveType ||
                    Math.Abs(ThinningTolerance1 - csSurf.ThinningTolerance1) > epsilon ||
                    ThinningType != csSurf.ThinningType ||
                    Math.Abs(ThinningTolerance2 - csSurf.ThinningTolerance2) > epsilon ||
                    VHits != csSurf.VHits ||
                    UHits != csSurf.UHits ||
                    NumberFitPoints != csSurf.NumberFitPoints)
                    return -1;

                return 0;
            }
            return -1;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            if (cmd.Type != PCDLRN.OBTYPE.MEAS_CONST_SURF_FEATURE)
            {
                return false;
            }

            if (!base.FromPcdmisCommand(cmd))
            {
                return false;
            }

            // Toggle values are cast straight to the enums, so an integer with no named member is
            // stored as it is.
            CurveType = (CurveTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_TOGGLE_PARAM, 0);

            // Parameter indices 1 and 2 hold the two thinning tolerances, and ToPcdmisCommand
            // writes the same indices. Text that does not parse leaves 0.
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_NUMERIC_PARAM, 1),
                            out thinningTolerance1);

            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_NUMERIC_PARAM, 2),
                out thinningTolerance2);

            ThinningType = (ThinningTypeEnum)cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_PROMPT_PARAM, 0);

            // These numeric field codes are the same ones ToPcdmisCommand writes, which keeps
            // reading and writing paired. Text that does not parse yields 0.
            int.TryParse(cmd.GetText((ENUM_FIELD_TYPES)319, 0), out vHits);
            int.TryParse(cmd.GetText((ENUM_FIELD_TYPES)318, 0), out uHits);
            int.TryParse(cmd.GetText((ENUM_FIELD_TYPES)320, 0), out numberFitPoints);

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmdPcdmis)
        {
            if (cmdPcdmis.Type != PCDLRN.OBTYPE.MEAS_CONST_SURF_FEATURE)
            {
                return false;
            }

            // The references are copied out and RefIds is emptied, so the base conversion sees no
            // references. They are put back and written below as resolved names.
            List<string> refIdsCopy = new List<string>();
            refIdsCopy.AddRange(RefIds);
            RefIds.Clear();
            if (!base.ToPcdmisCommand(ref cmdPcdmis))
            {
                return false;
            }


            //set unique parameters
            cmdPcdmis.SetToggleString((int)CurveType, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_TOGGLE_PARAM, 0);
            cmdPcdmis.PutText(ThinningTolerance1.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_NUMERIC_PARAM, 1);
            cmdPcdmis.PutText(ThinningTolerance2.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_NUMERIC_PARAM, 2);
            cmdPcdmis.SetToggleString((int)ThinningType, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_PROMPT_PARAM, 0);

            cmdPcdmis.PutText(VHits.ToString(), (ENUM_FIELD_TYPES)319, 0);
            cmdPcdmis.PutText(UHits.ToString(), (ENUM_FIELD_TYPES)318, 0);
            cmdPcdmis.PutText(NumberFitPoints.ToString(), (ENUM_FIELD_TYPES)320, 0);

            // Each reference goes into the item list at index i + 1, so the first lands at index
            // 1. Names come from GetCommandNameByCommandId: an ID mapped to a command whose ID is
            // "PLN1" is written as "PLN1", and an unmapped ID is written unchanged.
            RefIds.AddRange(refIdsCopy);
            for (int i = 0; i < RefIds.Count; ++i)
            {
                string refName = GetCommandNameByCommandId(RefIds[i]);
                cmdPcdmis.PutText(refName, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_ITEM_LIST, i + 1);
            }

            // user defined theoreticals
            cmdPcdmis.SetToggleString(UserDefinedTheos ? (int)ONOFF.ON : (int)ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_TOGGLE_ENUM_GENERIC, 0);

            return true;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            // A disabled feature flagged AddOnlyIfEnabled adds nothing to the program and returns
            // null.
            if (Disabled && AddOnlyIfEnabled)
            {
                return null;
            }

            this.PartProgram = partProgram;
            // The command is appended first and then filled in place by ToPcdmisCommand.
            Command cmd = partProgram.Commands.Add(PCDLRN.OBTYPE.MEAS_CONST_SURF_FEATURE, true);
            ToPcdmisCommand(ref cmd);

            return cmd;
        }

        public override Command CreateCommand(PartProgram _partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // Sets the map before delegating, so the reference names written during creation are
            // resolved through it.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            return CreateCommand(_partProgram);
        }
    }
}
