/*
 * Holds the settings of a best-fit alignment command as plain fields and moves them between those
 * fields and the command's toggle and text fields. FromPcdmisCommand and ToPcdmisCommand accept
 * the same six command types and touch the same seven fields, so reading and then writing
 * round-trips the settings. Clone goes through the copy constructor, and CompareTo works as an
 * equality test over those settings.
 */
namespace PcDmisDispatcher.Alignments
{
    using PCDLRN;
    using System;
    using System.Collections.Generic;

    /// <summary>
    /// Editable form of best-fit alignment commands. It can read and write ALIGN_BESTFIT,
    /// ALIGN_BASIC_BESTFIT and ALIGN_GRID_BESTFIT commands and the 2D, 3D and user best-fit steps
    /// of its subclasses, but cannot create them.
    /// </summary>
    public class AlignByBestfit : AlignAction
    {
        public bool ShowIDs { get { return showIDs; } set { showIDs = value; } }
        public bool ShowDetails { get { return showDetails; } set { showDetails = value; } }
        public bool CreateWeights { get { return createWeights; } set { createWeights = value; } }
        public double DeviationThreshold { get { return deviationThreshold; } set { deviationThreshold = value; } }
        public bool IterateAndRePierceCAD { get { return iterateAndRePierceCAD; } set { iterateAndRePierceCAD = value; } }
        public double CadTolerance { get { return cadTolerance; } set { cadTolerance = value; } }
        public int NumberOfIterations { get { return numberOfIterations; } set { numberOfIterations = value; } }

        /// <summary>
        /// These defaults match the parameterless constructor: a new instance shows IDs and allows
        /// 100 iterations, and every other setting is off or zero.
        /// </summary>
        private bool showIDs = true;
        private bool showDetails = false;
        private bool createWeights = false;
        private double deviationThreshold = 0;
        private bool iterateAndRePierceCAD = false;
        private double cadTolerance = 0;
        private int numberOfIterations = 100;

        public AlignByBestfit()
        {
            showIDs = true;
            showDetails = false;
            createWeights = false;
            deviationThreshold = 0;
            iterateAndRePierceCAD = false;
            cadTolerance = 0;
            numberOfIterations = 100;
        }

        /// <summary>
        /// Copies only the seven best-fit settings; PcDmisToCruiserIdsMap and PartProgram of the
        /// new object stay null.
        /// </summary>
        public AlignByBestfit(AlignByBestfit bestfitAlign)
        {
            showIDs = bestfitAlign.ShowIDs;
            showDetails = bestfitAlign.ShowDetails;
            deviationThreshold = bestfitAlign.DeviationThreshold;
            iterateAndRePierceCAD = bestfitAlign.IterateAndRePierceCAD;
            cadTolerance = bestfitAlign.CadTolerance;
            numberOfIterations = bestfitAlign.NumberOfIterations;
            createWeights = bestfitAlign.CreateWeights;
        }
        public override bool FromPcdmisCommand(Command cmd)
        {
            // Any other command type leaves every field untouched and returns false.
            if (cmd.Type != PCDLRN.OBTYPE.ALIGN_BESTFIT && cmd.Type != PCDLRN.OBTYPE.ALIGN_BASIC_BESTFIT && cmd.Type != PCDLRN.OBTYPE.ALIGN_GRID_BESTFIT
                && cmd.Type != PCDLRN.OBTYPE.ATBF_2D && cmd.Type != PCDLRN.OBTYPE.ATBF_3D && cmd.Type != PCDLRN.OBTYPE.ATBF_U)
            {
                return false;
            }

            // A toggle counts as on only when it equals ONOFF.ON; any other value reads as false.
            showIDs = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_SHOWIDS, 0) == (int)PcDmisDispatcher.Enum.ONOFF.ON ? true : false;
            showDetails = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_SHOW_RESULTS, 0) == (int)PcDmisDispatcher.Enum.ONOFF.ON ? true : false;
            createWeights = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_CALC_WEIGHTS, 0) == (int)PcDmisDispatcher.Enum.ONOFF.ON ? true : false;
            // double.TryParse and int.TryParse set their output to 0 when the text does not parse,
            // so an unreadable field overwrites the current value with 0. For the iteration count
            // this turns the default 100 into 0. Parsing uses the current culture, as do the
            // ToString calls in ToPcdmisCommand.
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_USER_DELTA, 0), out deviationThreshold);
            iterateAndRePierceCAD = cmd.get_GetToggleValue(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_CAD_PIERCING, 0) == (int)PcDmisDispatcher.Enum.ONOFF.ON ? true : false;
            double.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_CAD_PIERCING_SEARCH_TOL, 0), out cadTolerance);
            int.TryParse(cmd.GetText(PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_MAX_ITERATIONS, 0), out numberOfIterations);

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            if (cmd.Type != PCDLRN.OBTYPE.ALIGN_BESTFIT && cmd.Type != PCDLRN.OBTYPE.ALIGN_BASIC_BESTFIT && cmd.Type != PCDLRN.OBTYPE.ALIGN_GRID_BESTFIT
                && cmd.Type != PCDLRN.OBTYPE.ATBF_2D && cmd.Type != PCDLRN.OBTYPE.ATBF_3D && cmd.Type != PCDLRN.OBTYPE.ATBF_U)
            {
                return false;
            }

            // Booleans are written as ONOFF.ON or ONOFF.OFF toggle values, the same encoding
            // FromPcdmisCommand reads back.
            cmd.SetToggleString(showIDs ? (int)PcDmisDispatcher.Enum.ONOFF.ON : (int)PcDmisDispatcher.Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_SHOWIDS, 0);
            cmd.SetToggleString(showDetails ? (int)PcDmisDispatcher.Enum.ONOFF.ON : (int)PcDmisDispatcher.Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_SHOW_RESULTS, 0);
            cmd.SetToggleString(createWeights ? (int)PcDmisDispatcher.Enum.ONOFF.ON : (int)PcDmisDispatcher.Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_CALC_WEIGHTS, 0);
            // Numbers go out as text through ToString, so FromPcdmisCommand can parse them back
            // with TryParse.
            cmd.PutText(deviationThreshold.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_USER_DELTA, 0);
            cmd.SetToggleString(iterateAndRePierceCAD ? (int)PcDmisDispatcher.Enum.ONOFF.ON : (int)PcDmisDispatcher.Enum.ONOFF.OFF, PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_CAD_PIERCING, 0);
            cmd.PutText(cadTolerance.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_CAD_PIERCING_SEARCH_TOL, 0);
            cmd.PutText(numberOfIterations.ToString(), PCDLRN.ENUM_FIELD_TYPES.FLD_TYPE_MAX_ITERATIONS, 0);

            return true;
        }

        public override Command CreateCommand(PartProgram partProgram)
        {
            // The part program is stored before the exception, so PartProgram is set even though
            // no command is returned.
            this.PartProgram = partProgram;
            throw new NotSupportedException();
        }

        public override Command CreateCommand(PartProgram partProgram, Dictionary<string, Command> _pcDmisToCruiserIdsMap)
        {
            // The map is kept for later GetCommandNameByCommandId lookups before the call throws.
            PcDmisToCruiserIdsMap = _pcDmisToCruiserIdsMap;
            throw new NotSupportedException();
        }

        public override Object Clone()
        {
            return new AlignByBestfit(this);
        }

        /// <summary>
        /// Returns 0 when every setting matches and -1 otherwise, including for null or another
        /// type. It never returns 1, so it tests equality rather than order. Doubles match within
        /// epsilon: CAD tolerances 0.5 and 0.505 differ by 0.005 and count as equal. For the
        /// integer iteration count the 0.01 bound means the counts must be identical.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (obj is AlignByBestfit)
            {
                AlignByBestfit abBestfit = obj as AlignByBestfit;
                if (showIDs == abBestfit.ShowIDs &&
                    showDetails == abBestfit.ShowDetails &&
                    iterateAndRePierceCAD == abBestfit.IterateAndRePierceCAD &&
                    Math.Abs(cadTolerance - abBestfit.CadTolerance) < epsilon &&
                    Math.Abs(numberOfIterations - abBestfit.NumberOfIterations) < epsilon &&
                    createWeights == abBestfit.CreateWeights &&
                    Math.Abs(deviationThreshold - abBestfit.DeviationThreshold) < epsilon)
                {
                    return 0;
                }
                return -1;
            }
            return -1;
        }
    }
}
