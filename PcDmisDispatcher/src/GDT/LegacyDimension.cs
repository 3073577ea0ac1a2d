/*
 * Mirrors a PC-DMIS legacy dimension command as a plain object that can be read from a command,
 * written back into one, deep-copied and compared field by field. FromPcdmisCommand copies units,
 * analysis flags, output mode, tolerances, measured values and feature names from the command's
 * DimensionCommand. ToPcdmisCommand writes most of these back as toggles and text fields. Analysis
 * and tolerance settings live in two helper classes, each with its own Clone and a CompareTo that
 * returns 0 for equal and -1 otherwise, allowing 0.01 of difference on doubles.
 */
using PcDmisDispatcher.Enum;
using PcDmisDispatcher.Extensions;
using PcDmisDispatcher.Features;
using PcDmisDispatcher.Interfaces;
using PCDLRN;
using System;

namespace PcDmisDispatcher.GDT
{
    public class LegacyDimension : Element, ILegacyDimension
    {
        public override string ID
        {
            get { return id; }
            set { id = value; }
        }

        public override string UID
        {
            get { return uid; }
            set { uid = value; }
        }

        public UnitTypeEnum Units
        {
            get { return units; }
            set { units = value; }
        }

        public LegacyDimensionOutputTypeEnum OutputType
        {
            get { return outputType; }
            set { outputType = value; }
        }

        public ILegacyDimensionAnalysis Analysis
        {
            get { return analysis; }
            set { analysis = value; }
        }

        public ILegacyDimensionTolerances Tolerances
        {
            get { return tolerances; }
            set { tolerances = value; }
        }

        public bool Display
        {
            get { return display; }
            set { display = value; }
        }

        public double Measured
        {
            get { return measured; }
            set { measured = value; }
        }

        public double Max
        {
            get { return max; }
            set { max = value; }
        }

        public double Min
        {
            get { return min; }
            set { min = value; }
        }

        public double Deviation
        {
            get { return deviation; }
            set { deviation = value; }
        }

        public double OutTol
        {
            get { return outTol; }
            set { outTol = value; }
        }

        public double StandardDeviation
        {
            get { return standardDeviation; }
            set { standardDeviation = value; }
        }

        public string Feat1
        {
            get { return feat1; }
            set { feat1 = value; }
        }

        public string Feat2
        {
            get { return feat2; }
            set { feat2 = value; }
        }

        public string Feat3
        {
            get { return feat3; }
            set { feat3 = value; }
        }

        public string ErrorMessage
        {
            get { return errorMessage; }
            set { errorMessage = value; }
        }

        private string id = string.Empty;
        private string uid = string.Empty;
        private UnitTypeEnum units;
        /// <summary>
        /// BOTH is the default and also the fallback when a command reports an output mode that is
        /// not mapped.
        /// </summary>
        private LegacyDimensionOutputTypeEnum outputType = LegacyDimensionOutputTypeEnum.BOTH;
        private ILegacyDimensionAnalysis analysis;
        private ILegacyDimensionTolerances tolerances;
        private bool display;
        private double measured;
        private double max;
        private double min;
        private double deviation;
        private double outTol;
        private double standardDeviation;
        private string feat1 = string.Empty;
        private string feat2 = string.Empty;
        private string feat3 = string.Empty;
        /// <summary>
        /// Written only by CompareTo when deviations differ; a later matching comparison leaves the
        /// earlier text in place.
        /// </summary>
        private string errorMessage = string.Empty;

        /// <summary>
        /// Starts in millimetres with output BOTH, a fresh analysis (both flags off, multiplier 10)
        /// and fresh tolerances (axes "ALL", zero plus and minus); the feature names stay empty
        /// from their initializers.
        /// </summary>
        public LegacyDimension()
        {
            id = string.Empty;
            uid = string.Empty;
            units = UnitTypeEnum.MM;
            outputType = LegacyDimensionOutputTypeEnum.BOTH;
            analysis = new LegacyDimensionAnalysis();
            tolerances = new LegacyDimensionTolerances();
            display = false;
            measured = 0.0;
            max = 0.0;
            min = 0.0;
            deviation = 0.0;
            outTol = 0.0;
            standardDeviation = 0.0;
        }

        /// <summary>
        /// Analysis and Tolerances must be the concrete LegacyDimensionAnalysis and
        /// LegacyDimensionTolerances classes: with any other implementation, or null, the as-cast
        /// gives null and the Clone call throws. ErrorMessage is not copied, so the copy starts
        /// with an empty message.
        /// </summary>
        public LegacyDimension(LegacyDimension dimension)
        {
            this.id = dimension.ID;
            this.uid = dimension.UID;
            this.units = dimension.Units;
            this.outputType = dimension.OutputType;
            this.analysis = (dimension.Analysis as LegacyDimensionAnalysis).Clone() as ILegacyDimensionAnalysis;
            this.tolerances = (dimension.Tolerances as LegacyDimensionTolerances).Clone() as ILegacyDimensionTolerances;
            this.display = dimension.Display;
            this.measured = dimension.Measured;
            this.max = dimension.Max;
            this.min = dimension.Min;
            this.deviation = dimension.Deviation;
            this.outTol = dimension.OutTol;
            this.standardDeviation = dimension.StandardDeviation;
            this.feat1 = dimension.Feat1;
            this.feat2 = dimension.Feat2;
            this.feat3 = dimension.Feat3;
        }

        public override bool FromPcdmisCommand(Command cmd)
        {
            try
            {
                // Commands that are not dimensions return false before any field changes.
                if (!cmd.IsDimension)
                    return false;

                DimensionCmd dim = cmd.DimensionCommand;

                id = dim.ID;
                // Every unit other than MM is taken as INCH.
                units = (dim.Units == UNITTYPE.MM ? UnitTypeEnum.MM : UnitTypeEnum.INCH);
                analysis.Textual = dim.TextualAnalysis;
                analysis.Graphical = dim.GraphicalAnalysis;
                analysis.Multiplier = dim.ArrowMultiplier;

                switch (dim.OutputMode)
                {
                    case ENUM_DIM_OUTPUTTYPE.OUTPUTTYPE_BOTH:
                        outputType = LegacyDimensionOutputTypeEnum.BOTH;
                        break;

                    case ENUM_DIM_OUTPUTTYPE.OUTPUTTYPE_STATISTICS:
                        outputType = LegacyDimensionOutputTypeEnum.STATISTICS;
                        break;

                    case ENUM_DIM_OUTPUTTYPE.OUTPUTTYPE_REPORT:
                        outputType = LegacyDimensionOutputTypeEnum.REPORT;
                        break;

                    case ENUM_DIM_OUTPUTTYPE.OUTPUTTYPE_NONE:
                        outputType = LegacyDimensionOutputTypeEnum.NONE;
                        break;

                    default:
                        outputType = LegacyDimensionOutputTypeEnum.BOTH;
                        break;
                }

                
                // The axis text comes from the command's FT_AXIS field rather than from the
                // DimensionCmd object.
                tolerances.Axes = cmd.GetText(ENUM_FIELD_TYPES.FT_AXIS);
                tolerances.Plus = dim.Plus;
                tolerances.Minus = dim.Minus;
                tolerances.Nominal = dim.NOMINAL;

                // Standard deviation and Display are not read here and keep their previous values.
                measured = dim.Measured;
                max = dim.Max;
                min = dim.Min;
                deviation = dim.Deviation;
                outTol = dim.OutTol;
                
                feat1 = dim.Feat1;
                feat2 = dim.Feat2;
                feat3 = dim.Feat3;
            }
            catch (Exception)
            {
                // Any exception while reading yields false, but fields assigned before the failure
                // keep their new values.
                return false;
            }

            return true;
        }

        public override bool ToPcdmisCommand(ref Command cmd)
        {
            try
            {
                // Base element fields are written before the dimension fields.
                base.ToPcdmisCommand(ref cmd);

                // Units are stored as a toggle: ON for millimetres, OFF for inches, matching the
                // MM-or-INCH split used when reading.
                cmd.SetToggleString(units == UnitTypeEnum.MM ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.FT_UNITS);
                cmd.SetToggleString(analysis.Graphical ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.FT_GRAPHICAL);
                cmd.SetToggleString(analysis.Textual ? (int)ONOFF.ON : (int)ONOFF.OFF, ENUM_FIELD_TYPES.FT_TEXTUAL);
                // The arrow multiplier is written as text into the FT_CUSTOM_DATA field.
                cmd.PutText(analysis.Multiplier.ToString(), ENUM_FIELD_TYPES.FT_CUSTOM_DATA);

                cmd.PutText(tolerances.Nominal.ToString(), ENUM_FIELD_TYPES.FT_NOMINAL);
                cmd.PutText(tolerances.Plus.ToString(), ENUM_FIELD_TYPES.FT_PLUS_TOLERANCE);
                cmd.PutText(tolerances.Minus.ToString(), ENUM_FIELD_TYPES.FT_MINUS_TOLERANCE);
                // The enum's integer value is used directly as the toggle value, so
                // LegacyDimensionOutputTypeEnum's numbers must line up with the command's output
                // toggle.
                cmd.SetToggleString((int)outputType, ENUM_FIELD_TYPES.FT_OUTPUT);
                cmd.PutText(tolerances.Axes, ENUM_FIELD_TYPES.FT_AXIS);

                // Only min and max go back as low and high limits; measured, deviation and
                // out-of-tolerance values are not written.
                cmd.PutText(min.ToString(), ENUM_FIELD_TYPES.FT_LOW_LIMIT);
                cmd.PutText(max.ToString(), ENUM_FIELD_TYPES.FT_HIGH_LIMIT);

                // Feature names are set through the DimensionCmd object after the text fields.
                DimensionCmd dim = cmd.DimensionCommand;

                dim.Feat1 = feat1;
                dim.Feat2 = feat2;
                dim.Feat3 = feat3;
            }
            catch( Exception e)
            {
                // Any exception yields false; fields written before the failure stay in the
                // command.
                return false;
            }

            return true;
        }

        /// <summary>
        /// Tests equality only: 0 when every compared field matches, -1 in all other cases,
        /// including a different type, so it gives no sort order.
        /// </summary>
        public override int CompareTo(object obj)
        {
            if (!(obj is LegacyDimension))
                return -1;

            LegacyDimension dim = obj as LegacyDimension;

            // Deviation is checked first and is the only mismatch that records an error message.
            if (Math.Abs(deviation - dim.Deviation) > epsilon)
            {
                errorMessage = String.Format("Dimension deviation{0} did not match target value{1}", deviation, dim.Deviation);
                return -1;
            }
            // UID and ErrorMessage take no part in the comparison; strings are compared exactly
            // and doubles within epsilon.
            if (id != dim.ID ||
                units != dim.Units ||
                outputType != dim.OutputType ||
                (analysis as LegacyDimensionAnalysis).CompareTo(dim.Analysis) != 0 ||
                (tolerances as LegacyDimensionTolerances).CompareTo(dim.Tolerances) != 0 ||
                Math.Abs(measured - dim.Measured) > epsilon ||
                Math.Abs(max - dim.Max) > epsilon ||
                Math.Abs(min - dim.Min) > epsilon ||
                Math.Abs(outTol - dim.OutTol) > epsilon ||
                Math.Abs(standardDeviation - dim.StandardDeviation) > epsilon ||
                feat1 != dim.Feat1 || 
                feat2 != dim.Feat2 || 
                feat3 != dim.Feat3 ||
                display != dim.Display)
            {
                return -1;
            }

            return 0;
        }

        public override object Clone()
        {
            // Deep copy through the copy constructor, which clones the analysis and tolerance
            // objects.
            return new LegacyDimension(this);
        }
    }

    /// <summary>
    /// Textual and graphical analysis flags plus the arrow multiplier of a legacy dimension.
    /// </summary>
    public class LegacyDimensionAnalysis : ILegacyDimensionAnalysis, ICloneable, IComparable
    {
        /// <summary>
        /// Allowed difference between multipliers when comparing.
        /// </summary>
        private const double epsilon = 0.01;

        public bool Textual { get => textual; set => textual = value; }
        public bool Graphical { get => graphical; set => graphical = value; }
        public double Multiplier { get => multiplier; set => multiplier = value; }

        private bool textual;
        private bool graphical;
        private double multiplier = 10;

        public LegacyDimensionAnalysis()
        {
            textual = false;
            graphical = false;
            multiplier = 10.0;
        }

        public LegacyDimensionAnalysis(bool _textual, bool _grapgical, double _multiplier)
        {
            textual = _textual;
            graphical = _grapgical;
            multiplier = _multiplier;
        }

        public object Clone()
        {
            return new LegacyDimensionAnalysis(textual, graphical, multiplier);
        }

        /// <summary>
        /// Returns 0 only for another LegacyDimensionAnalysis with the same flags and a multiplier
        /// within 0.01: 10.0 against 10.005 differs by 0.005 and matches, 10.0 against 10.02 does
        /// not.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is LegacyDimensionAnalysis)
            {
                LegacyDimensionAnalysis other = obj as LegacyDimensionAnalysis;
                if (textual != other.Textual ||
                    graphical != other.graphical ||
                    Math.Abs(multiplier - other.multiplier) > epsilon)
                    return -1;
                return 0;
            }

            return -1;
        }
    }

    /// <summary>
    /// Axis text plus plus, minus and nominal tolerance values of a legacy dimension.
    /// </summary>
    public class LegacyDimensionTolerances : ILegacyDimensionTolerances, ICloneable, IComparable
    {
        private const double epsilon = 0.01;

        public string Axes { get => axes; set => axes = value; }
        public double Plus { get => plus; set => plus = value; }
        public double Minus { get => minus; set => minus = value; }
        public double Nominal { get => nominal; set => nominal = value; }

        /// <summary>
        /// "ALL" is the default axis text until a command's FT_AXIS text replaces it.
        /// </summary>
        private string axes = "ALL";
        private double plus;
        private double minus;
        private double nominal;

        /// <summary>
        /// Nominal is not set here and stays 0.
        /// </summary>
        public LegacyDimensionTolerances()
        {
            axes = "ALL";
            plus = 0;
            minus = 0;
        }

        public LegacyDimensionTolerances(string _axes, double _plus, double _minus)
        {
            axes = _axes;
            plus = _plus;
            minus = _minus;
        }

        public LegacyDimensionTolerances(string _axes, double _plus, double _minus, double _nominal)
        {
            axes = _axes;
            plus = _plus;
            minus = _minus;
            nominal = _nominal;
        }

        public object Clone()
        {
            return new LegacyDimensionTolerances(axes, plus, minus, nominal);
        }

        /// <summary>
        /// Axis text must match exactly (case-sensitive); each double may differ by at most 0.01,
        /// so a plus of 0.05 against 0.055 matches.
        /// </summary>
        public int CompareTo(object obj)
        {
            if (obj is LegacyDimensionTolerances)
            {
                LegacyDimensionTolerances other = obj as LegacyDimensionTolerances;
                if (axes != other.axes ||
                    Math.Abs(plus - other.plus) > epsilon ||
                    Math.Abs(minus - other.minus) > epsilon ||
                    Math.Abs(nominal - other.nominal) > epsilon)
                    return -1;

                return 0;
            }

            return -1;
        }
    }
}
